namespace Common.App.Anl.Etiketten
{
  partial class NeueVersion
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
      this.lblName = new System.Windows.Forms.Label();
      this.txtName = new System.Windows.Forms.TextBox();
      this.btnOK = new System.Windows.Forms.Button();
      this.btnAbbrechen = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // lblName
      // 
      this.lblName.AutoSize = true;
      this.lblName.Location = new System.Drawing.Point(12, 15);
      this.lblName.Name = "lblName";
      this.lblName.Text = "Name der neuen Vorlage:";
      // 
      // txtName
      // 
      this.txtName.Location = new System.Drawing.Point(12, 35);
      this.txtName.Name = "txtName";
      this.txtName.Size = new System.Drawing.Size(300, 20);
      // 
      // btnOK
      // 
      this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOK.Location = new System.Drawing.Point(156, 70);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(75, 23);
      this.btnOK.Text = "OK";
      // 
      // btnAbbrechen
      // 
      this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnAbbrechen.Location = new System.Drawing.Point(237, 70);
      this.btnAbbrechen.Name = "btnAbbrechen";
      this.btnAbbrechen.Size = new System.Drawing.Size(75, 23);
      this.btnAbbrechen.Text = "Abbrechen";
      // 
      // NeueVersion
      // 
      this.AcceptButton = this.btnOK;
      this.CancelButton = this.btnAbbrechen;
      this.ClientSize = new System.Drawing.Size(324, 105);
      this.Controls.Add(this.lblName);
      this.Controls.Add(this.txtName);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.btnAbbrechen);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "NeueVersion";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Neue Version";
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Label lblName;
    private System.Windows.Forms.TextBox txtName;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Button btnAbbrechen;
  }
}
