namespace Plugin.YaskawaVRC.Views
{
    partial class ConnectivityView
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
            this.cmbPort = new System.Windows.Forms.TextBox();
            this.StartConnectionBtn = new System.Windows.Forms.Button();
            this.StopConnectionBtn = new System.Windows.Forms.Button();
            this.checkBoxVrcUpdate = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "Port";
            // 
            // cmbPort
            // 
            this.cmbPort.Location = new System.Drawing.Point(80, 18);
            this.cmbPort.Name = "cmbPort";
            this.cmbPort.Size = new System.Drawing.Size(84, 20);
            this.cmbPort.TabIndex = 31;
            this.cmbPort.TextChanged += new System.EventHandler(this.cmbPort_TextChanged);
            // 
            // StartConnectionBtn
            // 
            this.StartConnectionBtn.Location = new System.Drawing.Point(80, 88);
            this.StartConnectionBtn.Name = "StartConnectionBtn";
            this.StartConnectionBtn.Size = new System.Drawing.Size(141, 23);
            this.StartConnectionBtn.TabIndex = 32;
            this.StartConnectionBtn.Text = "Start Connection";
            this.StartConnectionBtn.UseVisualStyleBackColor = true;
            this.StartConnectionBtn.Click += new System.EventHandler(this.StartConnectionBtn_Click);
            // 
            // StopConnectionBtn
            // 
            this.StopConnectionBtn.Location = new System.Drawing.Point(80, 117);
            this.StopConnectionBtn.Name = "StopConnectionBtn";
            this.StopConnectionBtn.Size = new System.Drawing.Size(141, 23);
            this.StopConnectionBtn.TabIndex = 33;
            this.StopConnectionBtn.Text = "Stop Connections";
            this.StopConnectionBtn.UseVisualStyleBackColor = true;
            this.StopConnectionBtn.Visible = false;
            this.StopConnectionBtn.Click += new System.EventHandler(this.StopConnectionBtn_Click);
            // 
            // checkBoxVrcUpdate
            // 
            this.checkBoxVrcUpdate.AutoSize = true;
            this.checkBoxVrcUpdate.Location = new System.Drawing.Point(12, 44);
            this.checkBoxVrcUpdate.Name = "checkBoxVrcUpdate";
            this.checkBoxVrcUpdate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxVrcUpdate.Size = new System.Drawing.Size(83, 17);
            this.checkBoxVrcUpdate.TabIndex = 34;
            this.checkBoxVrcUpdate.Text = "Vrc Update ";
            this.checkBoxVrcUpdate.UseVisualStyleBackColor = true;
            // 
            // ConnectivityView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(229, 153);
            this.Controls.Add(this.checkBoxVrcUpdate);
            this.Controls.Add(this.StopConnectionBtn);
            this.Controls.Add(this.StartConnectionBtn);
            this.Controls.Add(this.cmbPort);
            this.Controls.Add(this.label1);
            this.Name = "ConnectivityView";
            this.Text = "ConnectivityView";
            this.Load += new System.EventHandler(this.ConnectivityView_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox cmbPort;
        private System.Windows.Forms.Button StartConnectionBtn;
        private System.Windows.Forms.Button StopConnectionBtn;
        private System.Windows.Forms.CheckBox checkBoxVrcUpdate;
    }
}
