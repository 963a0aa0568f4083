namespace Koordinatensystem_drehen
{
    partial class Form1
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.label_Drehung = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_minusz = new System.Windows.Forms.RadioButton();
            this.radioButton_plusz = new System.Windows.Forms.RadioButton();
            this.radioButton_minusy = new System.Windows.Forms.RadioButton();
            this.radioButton_plusy = new System.Windows.Forms.RadioButton();
            this.radioButton_minusx = new System.Windows.Forms.RadioButton();
            this.radioButton_plusx = new System.Windows.Forms.RadioButton();
            this.Hilfe = new System.Windows.Forms.Button();
            this.button_inTeil = new System.Windows.Forms.Button();
            this.button_end = new System.Windows.Forms.Button();
            this.button_rotate = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Drehung
            // 
            this.label_Drehung.AutoSize = true;
            this.label_Drehung.Location = new System.Drawing.Point(12, 9);
            this.label_Drehung.Name = "label_Drehung";
            this.label_Drehung.Size = new System.Drawing.Size(106, 13);
            this.label_Drehung.TabIndex = 0;
            this.label_Drehung.Text = "Drehung um 90 Grad";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_minusz);
            this.groupBox1.Controls.Add(this.radioButton_plusz);
            this.groupBox1.Controls.Add(this.radioButton_minusy);
            this.groupBox1.Controls.Add(this.radioButton_plusy);
            this.groupBox1.Controls.Add(this.radioButton_minusx);
            this.groupBox1.Controls.Add(this.radioButton_plusx);
            this.groupBox1.Location = new System.Drawing.Point(18, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(246, 99);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "um Achse";
            // 
            // radioButton_minusz
            // 
            this.radioButton_minusz.AutoSize = true;
            this.radioButton_minusz.Location = new System.Drawing.Point(157, 64);
            this.radioButton_minusz.Name = "radioButton_minusz";
            this.radioButton_minusz.Size = new System.Drawing.Size(36, 17);
            this.radioButton_minusz.TabIndex = 5;
            this.radioButton_minusz.TabStop = true;
            this.radioButton_minusz.Text = "- z";
            this.radioButton_minusz.UseVisualStyleBackColor = true;
            // 
            // radioButton_plusz
            // 
            this.radioButton_plusz.AutoSize = true;
            this.radioButton_plusz.Location = new System.Drawing.Point(157, 31);
            this.radioButton_plusz.Name = "radioButton_plusz";
            this.radioButton_plusz.Size = new System.Drawing.Size(39, 17);
            this.radioButton_plusz.TabIndex = 4;
            this.radioButton_plusz.TabStop = true;
            this.radioButton_plusz.Text = "+ z";
            this.radioButton_plusz.UseVisualStyleBackColor = true;
            // 
            // radioButton_minusy
            // 
            this.radioButton_minusy.AutoSize = true;
            this.radioButton_minusy.Location = new System.Drawing.Point(93, 64);
            this.radioButton_minusy.Name = "radioButton_minusy";
            this.radioButton_minusy.Size = new System.Drawing.Size(36, 17);
            this.radioButton_minusy.TabIndex = 3;
            this.radioButton_minusy.TabStop = true;
            this.radioButton_minusy.Text = "- y";
            this.radioButton_minusy.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.radioButton_minusy.UseVisualStyleBackColor = true;
            // 
            // radioButton_plusy
            // 
            this.radioButton_plusy.AutoSize = true;
            this.radioButton_plusy.Location = new System.Drawing.Point(93, 31);
            this.radioButton_plusy.Name = "radioButton_plusy";
            this.radioButton_plusy.Size = new System.Drawing.Size(39, 17);
            this.radioButton_plusy.TabIndex = 2;
            this.radioButton_plusy.TabStop = true;
            this.radioButton_plusy.Text = "+ y";
            this.radioButton_plusy.UseVisualStyleBackColor = true;
            // 
            // radioButton_minusx
            // 
            this.radioButton_minusx.AutoSize = true;
            this.radioButton_minusx.Location = new System.Drawing.Point(24, 64);
            this.radioButton_minusx.Name = "radioButton_minusx";
            this.radioButton_minusx.Size = new System.Drawing.Size(36, 17);
            this.radioButton_minusx.TabIndex = 1;
            this.radioButton_minusx.TabStop = true;
            this.radioButton_minusx.Text = "- x";
            this.radioButton_minusx.UseVisualStyleBackColor = true;
            // 
            // radioButton_plusx
            // 
            this.radioButton_plusx.AutoSize = true;
            this.radioButton_plusx.Location = new System.Drawing.Point(24, 31);
            this.radioButton_plusx.Name = "radioButton_plusx";
            this.radioButton_plusx.Size = new System.Drawing.Size(39, 17);
            this.radioButton_plusx.TabIndex = 0;
            this.radioButton_plusx.TabStop = true;
            this.radioButton_plusx.Text = "+ x";
            this.radioButton_plusx.UseVisualStyleBackColor = true;
            // 
            // Hilfe
            // 
            this.Hilfe.Location = new System.Drawing.Point(23, 150);
            this.Hilfe.Name = "Hilfe";
            this.Hilfe.Size = new System.Drawing.Size(88, 23);
            this.Hilfe.TabIndex = 2;
            this.Hilfe.Text = "Hilfe";
            this.Hilfe.UseVisualStyleBackColor = true;
            this.Hilfe.Click += new System.EventHandler(this.Hilfe_Click);
            // 
            // button_inTeil
            // 
            this.button_inTeil.Location = new System.Drawing.Point(162, 150);
            this.button_inTeil.Name = "button_inTeil";
            this.button_inTeil.Size = new System.Drawing.Size(88, 23);
            this.button_inTeil.TabIndex = 3;
            this.button_inTeil.Text = "in Teil";
            this.button_inTeil.UseVisualStyleBackColor = true;
            this.button_inTeil.Click += new System.EventHandler(this.button_inTeil_Click);
            // 
            // button_end
            // 
            this.button_end.Location = new System.Drawing.Point(162, 186);
            this.button_end.Name = "button_end";
            this.button_end.Size = new System.Drawing.Size(88, 23);
            this.button_end.TabIndex = 4;
            this.button_end.Text = "Beenden";
            this.button_end.UseVisualStyleBackColor = true;
            this.button_end.Click += new System.EventHandler(this.button_end_Click);
            // 
            // button_rotate
            // 
            this.button_rotate.Location = new System.Drawing.Point(23, 186);
            this.button_rotate.Name = "button_rotate";
            this.button_rotate.Size = new System.Drawing.Size(88, 23);
            this.button_rotate.TabIndex = 5;
            this.button_rotate.Text = "Drehen";
            this.button_rotate.UseVisualStyleBackColor = true;
            this.button_rotate.Click += new System.EventHandler(this.button_rotate_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(289, 221);
            this.Controls.Add(this.button_rotate);
            this.Controls.Add(this.button_end);
            this.Controls.Add(this.button_inTeil);
            this.Controls.Add(this.Hilfe);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label_Drehung);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Koordinatensystem drehen";
            this.TopMost = true;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_Drehung;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton_minusz;
        private System.Windows.Forms.RadioButton radioButton_plusz;
        private System.Windows.Forms.RadioButton radioButton_minusy;
        private System.Windows.Forms.RadioButton radioButton_plusy;
        private System.Windows.Forms.RadioButton radioButton_minusx;
        private System.Windows.Forms.RadioButton radioButton_plusx;
        private System.Windows.Forms.Button Hilfe;
        private System.Windows.Forms.Button button_inTeil;
        private System.Windows.Forms.Button button_end;
        private System.Windows.Forms.Button button_rotate;
    }
}
