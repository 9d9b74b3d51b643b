/*
 * A modal dialog for editing a BXdevice_TesterConfig. The Config setter copies a config into the
 * text boxes and the measure combo, and the getter parses them back into a new object. The OK
 * button reads Config once to check that every number parses, and keeps the dialog open with a
 * message if one does not. Cancel and Escape close it with DialogResult.Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommunicLib.Devices.EVRIVIK2770.Forms
{
    public class TesterConfigForm : Form
    {
        private Button Btn_Cancel;
        private Button Btn_OK;
        private Label Lbl_Name;
        private TextBox Txb_Name;
        private TextBox Txb_VoltageMin;
        private Label Lbl_VoltageMin;
        private TextBox Txb_VoltageMax;
        private Label Lbl_VoltageMax;
        private ComboBox Cmb_Measure;
        private Label Lbl_Measure;
        private PictureBox Pic_AddressValid;
        private TextBox Txb_Adress;
        private Label Lbl_Address;

        /// <summary>
        /// Each read builds a fresh object, so edits made to a returned config do not reach the
        /// form.
        /// </summary>
        public Tester.BXdevice_TesterConfig Config
        {
            get
            {
                Tester.BXdevice_TesterConfig ReturnValue = new Tester.BXdevice_TesterConfig();
                ReturnValue.Name = Txb_Name.Text;
                // The cast works because the combo's items are the boxed enum values bound in the
                // constructor.
                ReturnValue.MeasureType = (EVRIVIK2770_Device.MeasureTypes)Cmb_Measure.SelectedItem;
                ReturnValue.VoltageMin = Convert.ToDouble(Txb_VoltageMin.Text);
                ReturnValue.VoltageMax = Convert.ToDouble(Txb_VoltageMax.Text);
                // A whole number outside 0 to 255, such as "300", throws OverflowException.
                ReturnValue.SlaveAddr = Convert.ToByte(Txb_Adress.Text);
                return ReturnValue;
            }
            set
            {
                Txb_Name.Text = value.Name;
                Cmb_Measure.SelectedItem = value.MeasureType;
                Txb_VoltageMin.Text = value.VoltageMin.ToString();
                Txb_VoltageMax.Text = value.VoltageMax.ToString();
                Txb_Adress.Text = value.SlaveAddr.ToString();
            }
        }

        #region Construction.

        public TesterConfigForm()
        {
            InitializeComponent();
            // Binding here, after InitializeComponent, fills the combo with every MeasureTypes
            // value, which the Config setter needs so that SelectedItem can match the value it is
            // given.
            Cmb_Measure.DataSource = Enum.GetValues(typeof(EVRIVIK2770_Device.MeasureTypes));

        }

        #endregion

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // Reading Config only runs the parsing; the object itself is discarded.
                Tester.BXdevice_TesterConfig Checked = Config;
            }
            catch (FormatException)
            {
                MessageBox.Show(this, "Please enter valid numeric values.", this.Text);
                return;
            }
            catch (OverflowException)
            {
                MessageBox.Show(this, "Please enter valid numeric values.", this.Text);
                return;
            }
            // This is reached only when every field parsed; Enter also lands here because Btn_OK
            // is the AcceptButton.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }



        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.Btn_OK = new System.Windows.Forms.Button();
            this.Lbl_Name = new System.Windows.Forms.Label();
            this.Txb_Name = new System.Windows.Forms.TextBox();
            this.Txb_VoltageMin = new System.Windows.Forms.TextBox();
            this.Lbl_VoltageMin = new System.Windows.Forms.Label();
            this.Txb_VoltageMax = new System.Windows.Forms.TextBox();
            this.Lbl_VoltageMax = new System.Windows.Forms.Label();
            this.Cmb_Measure = new System.Windows.Forms.ComboBox();
            this.Lbl_Measure = new System.Windows.Forms.Label();
            this.Pic_AddressValid = new System.Windows.Forms.PictureBox();
            this.Txb_Adress = new System.Windows.Forms.TextBox();
            this.Lbl_Address = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_AddressValid)).BeginInit();
            this.SuspendLayout();
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(537, 335);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.Btn_Cancel.TabIndex = 0;
            this.Btn_Cancel.Text = "Cancel";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // Btn_OK
            // 
            this.Btn_OK.Location = new System.Drawing.Point(456, 335);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new System.Drawing.Size(75, 23);
            this.Btn_OK.TabIndex = 1;
            this.Btn_OK.Text = "OK";
            this.Btn_OK.UseVisualStyleBackColor = true;
            this.Btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
            // 
            // Lbl_Name
            // 
            this.Lbl_Name.AutoSize = true;
            this.Lbl_Name.Location = new System.Drawing.Point(101, 26);
            this.Lbl_Name.Name = "Lbl_Name";
            this.Lbl_Name.Size = new System.Drawing.Size(35, 13);
            this.Lbl_Name.TabIndex = 2;
            this.Lbl_Name.Text = "Name";
            // 
            // Txb_Name
            // 
            this.Txb_Name.Location = new System.Drawing.Point(142, 23);
            this.Txb_Name.Name = "Txb_Name";
            this.Txb_Name.Size = new System.Drawing.Size(175, 20);
            this.Txb_Name.TabIndex = 3;
            // 
            // Txb_VoltageMin
            // 
            this.Txb_VoltageMin.Location = new System.Drawing.Point(142, 94);
            this.Txb_VoltageMin.Name = "Txb_VoltageMin";
            this.Txb_VoltageMin.Size = new System.Drawing.Size(175, 20);
            this.Txb_VoltageMin.TabIndex = 4;
            // 
            // Lbl_VoltageMin
            // 
            this.Lbl_VoltageMin.AutoSize = true;
            this.Lbl_VoltageMin.Location = new System.Drawing.Point(73, 97);
            this.Lbl_VoltageMin.Name = "Lbl_VoltageMin";
            this.Lbl_VoltageMin.Size = new System.Drawing.Size(63, 13);
            this.Lbl_VoltageMin.TabIndex = 5;
            this.Lbl_VoltageMin.Text = "Voltage Min";
            // 
            // Txb_VoltageMax
            // 
            this.Txb_VoltageMax.Location = new System.Drawing.Point(142, 120);
            this.Txb_VoltageMax.Name = "Txb_VoltageMax";
            this.Txb_VoltageMax.Size = new System.Drawing.Size(175, 20);
            this.Txb_VoltageMax.TabIndex = 4;
            // 
            // Lbl_VoltageMax
            // 
            this.Lbl_VoltageMax.AutoSize = true;
            this.Lbl_VoltageMax.Location = new System.Drawing.Point(70, 123);
            this.Lbl_VoltageMax.Name = "Lbl_VoltageMax";
            this.Lbl_VoltageMax.Size = new System.Drawing.Size(66, 13);
            this.Lbl_VoltageMax.TabIndex = 6;
            this.Lbl_VoltageMax.Text = "Voltage Max";
            // 
            // Cmb_Measure
            // 
            this.Cmb_Measure.FormattingEnabled = true;
            this.Cmb_Measure.Location = new System.Drawing.Point(142, 67);
            this.Cmb_Measure.Name = "Cmb_Measure";
            this.Cmb_Measure.Size = new System.Drawing.Size(175, 21);
            this.Cmb_Measure.TabIndex = 7;
            // 
            // Lbl_Measure
            // 
            this.Lbl_Measure.AutoSize = true;
            this.Lbl_Measure.Location = new System.Drawing.Point(88, 70);
            this.Lbl_Measure.Name = "Lbl_Measure";
            this.Lbl_Measure.Size = new System.Drawing.Size(48, 13);
            this.Lbl_Measure.TabIndex = 8;
            this.Lbl_Measure.Text = "Measure";
            // 
            // Pic_AddressValid
            // 
            this.Pic_AddressValid.Location = new System.Drawing.Point(262, 175);
            this.Pic_AddressValid.Name = "Pic_AddressValid";
            this.Pic_AddressValid.Size = new System.Drawing.Size(24, 20);
            this.Pic_AddressValid.TabIndex = 13;
            this.Pic_AddressValid.TabStop = false;
            // 
            // Txb_Adress
            // 
            this.Txb_Adress.Location = new System.Drawing.Point(142, 175);
            this.Txb_Adress.Name = "Txb_Adress";
            this.Txb_Adress.Size = new System.Drawing.Size(114, 20);
            this.Txb_Adress.TabIndex = 12;
            // 
            // Lbl_Address
            // 
            this.Lbl_Address.AutoSize = true;
            this.Lbl_Address.Location = new System.Drawing.Point(91, 178);
            this.Lbl_Address.Name = "Lbl_Address";
            this.Lbl_Address.Size = new System.Drawing.Size(45, 13);
            this.Lbl_Address.TabIndex = 14;
            this.Lbl_Address.Text = "Address";
            // 
            // TesterConfigForm
            // 
            this.AcceptButton = this.Btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(624, 370);
            this.Controls.Add(this.Lbl_Address);
            this.Controls.Add(this.Pic_AddressValid);
            this.Controls.Add(this.Txb_Adress);
            this.Controls.Add(this.Lbl_Measure);
            this.Controls.Add(this.Cmb_Measure);
            this.Controls.Add(this.Lbl_VoltageMax);
            this.Controls.Add(this.Lbl_VoltageMin);
            this.Controls.Add(this.Txb_VoltageMax);
            this.Controls.Add(this.Txb_VoltageMin);
            this.Controls.Add(this.Txb_Name);
            this.Controls.Add(this.Lbl_Name);
            this.Controls.Add(this.Btn_OK);
            this.Controls.Add(this.Btn_Cancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TesterConfigForm";
            this.Text = "TesterConfigForm";
            ((System.ComponentModel.ISupportInitialize)(this.Pic_AddressValid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
