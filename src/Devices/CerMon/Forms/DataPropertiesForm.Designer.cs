namespace CommunicLib.Devices.CerMon.Forms
{
    partial class DataPropertiesForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Lbl_Customer = new System.Windows.Forms.Label();
            this.Txb_Customer = new System.Windows.Forms.TextBox();
            this.Btn_OK = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Lbl_Customer
            // 
            this.Lbl_Customer.AutoSize = true;
            this.Lbl_Customer.Location = new System.Drawing.Point(12, 15);
            this.Lbl_Customer.Name = "Lbl_Customer";
            this.Lbl_Customer.Text = "Customer";
            // 
            // Txb_Customer
            // 
            this.Txb_Customer.Location = new System.Drawing.Point(80, 12);
            this.Txb_Customer.Name = "Txb_Customer";
            this.Txb_Customer.Size = new System.Drawing.Size(220, 20);
            this.Txb_Customer.TabIndex = 0;
            // 
            // Btn_OK
            // 
            this.Btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Btn_OK.Location = new System.Drawing.Point(144, 45);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new System.Drawing.Size(75, 23);
            this.Btn_OK.TabIndex = 1;
            this.Btn_OK.Text = "OK";
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(225, 45);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.Btn_Cancel.TabIndex = 2;
            this.Btn_Cancel.Text = "Cancel";
            // 
            // DataPropertiesForm
            // 
            this.AcceptButton = this.Btn_OK;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(312, 80);
            this.Controls.Add(this.Lbl_Customer);
            this.Controls.Add(this.Txb_Customer);
            this.Controls.Add(this.Btn_OK);
            this.Controls.Add(this.Btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DataPropertiesForm";
            this.Text = "Properties";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label Lbl_Customer;
        private System.Windows.Forms.TextBox Txb_Customer;
        private System.Windows.Forms.Button Btn_OK;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
