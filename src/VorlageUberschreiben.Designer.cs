namespace Common.App.Anl.Etiketten
{
  partial class VorlageUberschreiben
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.lblText = new System.Windows.Forms.Label();
      this.rbUeberschreiben = new System.Windows.Forms.RadioButton();
      this.rbNeueVersion = new System.Windows.Forms.RadioButton();
      this.btnOK = new System.Windows.Forms.Button();
      this.btnAbbrechen = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // lblText
      // 
      this.lblText.AutoSize = true;
      this.lblText.Location = new System.Drawing.Point(12, 15);
      this.lblText.Name = "lblText";
      this.lblText.Text = "Die Vorlage ist bereits vorhanden.";
      // 
      // rbUeberschreiben
      // 
      this.rbUeberschreiben.AutoSize = true;
      this.rbUeberschreiben.Checked = true;
      this.rbUeberschreiben.Location = new System.Drawing.Point(12, 40);
      this.rbUeberschreiben.Name = "rbUeberschreiben";
      this.rbUeberschreiben.Text = "Überschreiben";
      // 
      // rbNeueVersion
      // 
      this.rbNeueVersion.AutoSize = true;
      this.rbNeueVersion.Location = new System.Drawing.Point(12, 65);
      this.rbNeueVersion.Name = "rbNeueVersion";
      this.rbNeueVersion.Text = "Neue Version";
      // 
      // btnOK
      // 
      this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOK.Location = new System.Drawing.Point(156, 100);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(75, 23);
      this.btnOK.Text = "OK";
      // 
      // btnAbbrechen
      // 
      this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnAbbrechen.Location = new System.Drawing.Point(237, 100);
      this.btnAbbrechen.Name = "btnAbbrechen";
      this.btnAbbrechen.Size = new System.Drawing.Size(75, 23);
      this.btnAbbrechen.Text = "Abbrechen";
      // 
      // VorlageUberschreiben
      // 
      this.AcceptButton = this.btnOK;
      this.CancelButton = this.btnAbbrechen;
      this.ClientSize = new System.Drawing.Size(324, 135);
      this.Controls.Add(this.lblText);
      this.Controls.Add(this.rbUeberschreiben);
      this.Controls.Add(this.rbNeueVersion);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.btnAbbrechen);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "VorlageUberschreiben";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Vorlage speichern";
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Label lblText;
    private System.Windows.Forms.RadioButton rbUeberschreiben;
    private System.Windows.Forms.RadioButton rbNeueVersion;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Button btnAbbrechen;
  }
}
