using System.Windows.Forms;

namespace Common.App.Anl.Etiketten
{
  /// <summary>
  /// Fragt, ob eine vorhandene Vorlage überschrieben oder eine neue Version gespeichert wird
  /// </summary>
  internal partial class VorlageUberschreiben : Form
  {
    public VorlageUberschreiben()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Zeigt ob eine neue Version gewählt wurde
    /// </summary>
    public bool IsNeueVersion()
    {
      return this.rbNeueVersion.Checked;
    }
  }
}
