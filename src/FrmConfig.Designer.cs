namespace ZoomCompare
{
    partial class FrmConfig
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
            this.label1 = new System.Windows.Forms.Label();
            this.tbSequence = new System.Windows.Forms.TextBox();
            this.cbDefault = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lbDelay = new System.Windows.Forms.ListBox();
            this.cbOk = new System.Windows.Forms.Button();
            this.cbCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "KeySequence Fetch";
            // 
            // tbSequence
            // 
            this.tbSequence.Location = new System.Drawing.Point(12, 27);
            this.tbSequence.Multiline = true;
            this.tbSequence.Name = "tbSequence";
            this.tbSequence.Size = new System.Drawing.Size(249, 100);
            this.tbSequence.TabIndex = 1;
            this.tbSequence.Enter += new System.EventHandler(this.tbSequence_Enter);
            // 
            // cbDefault
            // 
            this.cbDefault.Location = new System.Drawing.Point(153, 3);
            this.cbDefault.Name = "cbDefault";
            this.cbDefault.Size = new System.Drawing.Size(108, 21);
            this.cbDefault.TabIndex = 2;
            this.cbDefault.Text = "Default";
            this.cbDefault.UseVisualStyleBackColor = true;
            this.cbDefault.Click += new System.EventHandler(this.cbDefault_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 137);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(173, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "KeySequence delay (msec per line)";
            // 
            // lbDelay
            // 
            this.lbDelay.FormattingEnabled = true;
            this.lbDelay.Items.AddRange(new object[] {
            "10",
            "20",
            "30",
            "40",
            "50",
            "100",
            "200",
            "500",
            "1000"});
            this.lbDelay.Location = new System.Drawing.Point(196, 133);
            this.lbDelay.Name = "lbDelay";
            this.lbDelay.Size = new System.Drawing.Size(65, 17);
            this.lbDelay.TabIndex = 4;
            // 
            // cbOk
            // 
            this.cbOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cbOk.Location = new System.Drawing.Point(105, 164);
            this.cbOk.Name = "cbOk";
            this.cbOk.Size = new System.Drawing.Size(75, 23);
            this.cbOk.TabIndex = 5;
            this.cbOk.Text = "&Ok";
            this.cbOk.UseVisualStyleBackColor = true;
            this.cbOk.Click += new System.EventHandler(this.cbOk_Click);
            // 
            // cbCancel
            // 
            this.cbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cbCancel.Location = new System.Drawing.Point(186, 164);
            this.cbCancel.Name = "cbCancel";
            this.cbCancel.Size = new System.Drawing.Size(75, 23);
            this.cbCancel.TabIndex = 6;
            this.cbCancel.Text = "Cancel";
            this.cbCancel.UseVisualStyleBackColor = true;
            // 
            // FrmConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 199);
            this.Controls.Add(this.cbCancel);
            this.Controls.Add(this.cbOk);
            this.Controls.Add(this.lbDelay);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbDefault);
            this.Controls.Add(this.tbSequence);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmConfig";
            this.Text = "Configure Fetch";
            this.Load += new System.EventHandler(this.FrmConfig_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbSequence;
        private System.Windows.Forms.Button cbDefault;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox lbDelay;
        private System.Windows.Forms.Button cbOk;
        private System.Windows.Forms.Button cbCancel;
    }
}
