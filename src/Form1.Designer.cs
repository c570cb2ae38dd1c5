namespace Activation
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MaskedTextBox activationKeyTxtBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox instuctions;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button activateBtn;
        private System.Windows.Forms.TextBox machineKeyTxtBox;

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
            this.activationKeyTxtBox = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.instuctions = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.activateBtn = new System.Windows.Forms.Button();
            this.machineKeyTxtBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // activationKeyTxtBox
            // 
            this.activationKeyTxtBox.BackColor = System.Drawing.Color.White;
            this.activationKeyTxtBox.Location = new System.Drawing.Point(183, 240);
            this.activationKeyTxtBox.Mask = "AAAA - AAAA - AAAA - AAAA";
            this.activationKeyTxtBox.Name = "activationKeyTxtBox";
            this.activationKeyTxtBox.PromptChar = ' ';
            this.activationKeyTxtBox.Size = new System.Drawing.Size(164, 20);
            this.activationKeyTxtBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Imprint MT Shadow", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(30, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 25);
            this.label1.TabIndex = 2;
            this.label1.Text = "Product Key";
            // 
            // instuctions
            // 
            this.instuctions.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.instuctions.Font = new System.Drawing.Font("Lucida Calligraphy", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.instuctions.Location = new System.Drawing.Point(15, 57);
            this.instuctions.Name = "instuctions";
            this.instuctions.ReadOnly = true;
            this.instuctions.Size = new System.Drawing.Size(348, 166);
            this.instuctions.TabIndex = 3;
            this.instuctions.Text = "- SMS your product key to 00000000\n\n- Make sure to use the same mobile phone \n  " +
    " number that was used at purchase\n\n- Enter recieved activation key and \n   hit the" +
    " activation button\n";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Imprint MT Shadow", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(27, 238);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(147, 25);
            this.label2.TabIndex = 4;
            this.label2.Text = "Activation Key";
            // 
            // activateBtn
            // 
            this.activateBtn.BackColor = System.Drawing.SystemColors.ControlLight;
            this.activateBtn.Font = new System.Drawing.Font("Imprint MT Shadow", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.activateBtn.Location = new System.Drawing.Point(111, 278);
            this.activateBtn.Name = "activateBtn";
            this.activateBtn.Size = new System.Drawing.Size(145, 38);
            this.activateBtn.TabIndex = 5;
            this.activateBtn.Text = "&Activate";
            this.activateBtn.UseVisualStyleBackColor = false;
            this.activateBtn.Click += new System.EventHandler(this.activateBtn_Click);
            // 
            // machineKeyTxtBox
            // 
            this.machineKeyTxtBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.machineKeyTxtBox.Location = new System.Drawing.Point(183, 20);
            this.machineKeyTxtBox.Name = "machineKeyTxtBox";
            this.machineKeyTxtBox.ReadOnly = true;
            this.machineKeyTxtBox.Size = new System.Drawing.Size(164, 20);
            this.machineKeyTxtBox.TabIndex = 6;
            // 
            // Form1
            // 
            this.AcceptButton = this.activateBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.ClientSize = new System.Drawing.Size(380, 329);
            this.Controls.Add(this.machineKeyTxtBox);
            this.Controls.Add(this.activateBtn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.instuctions);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.activationKeyTxtBox);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Teacher On Demand Activation";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
