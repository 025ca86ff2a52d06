using System.Windows.Forms;

namespace Common.App.Anl.Etiketten
{
  /// <summary>
  /// Fragt den Namen einer neuen Vorlage ab
  /// </summary>
  internal partial class NeueVersion : Form
  {
    public NeueVersion()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Name der neuen Vorlage
    /// </summary>
    public string GetName()
    {
      return this.txtName.Text;
    }
  }
}
