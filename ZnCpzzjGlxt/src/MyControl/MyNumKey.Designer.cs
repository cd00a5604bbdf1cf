namespace ZnCpzzjGlxt.MyControl
{
    partial class MyNumKey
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.PX = new System.Windows.Forms.Panel();
            this.P0 = new System.Windows.Forms.Panel();
            this.Bok = new System.Windows.Forms.Panel();
            this.P9 = new System.Windows.Forms.Panel();
            this.P8 = new System.Windows.Forms.Panel();
            this.P7 = new System.Windows.Forms.Panel();
            this.P6 = new System.Windows.Forms.Panel();
            this.P5 = new System.Windows.Forms.Panel();
            this.P4 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.P3 = new System.Windows.Forms.Panel();
            this.P2 = new System.Windows.Forms.Panel();
            this.P1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.panel8, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.PX, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.P0, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.Bok, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.P9, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.P8, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.P7, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.P6, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.P5, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.P4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.P3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.P2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.P1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(562, 428);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panel8.BackgroundImage = global::ZnCpzzjGlxt.Properties.Resources.ST;
            this.panel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(283, 324);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(134, 101);
            this.panel8.TabIndex = 13;
            this.panel8.Click += new System.EventHandler(this.panel8_Click);
            this.panel8.MouseEnter += new System.EventHandler(this.label1_MouseEnter);
            this.panel8.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
            // 
            // PX
            // 
            this.PX.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.PX.BackgroundImage = global::ZnCpzzjGlxt.Properties.Resources.SX;
            this.PX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PX.Location = new System.Drawing.Point(143, 324);
            this.PX.Name = "PX";
            this.PX.Size = new System.Drawing.Size(134, 101);
            this.PX.TabIndex = 1;
            this.PX.Click += new System.EventHandler(this.P1_Click);
            this.PX.MouseEnter += new System.EventHandler(this.label1_MouseEnter);
            this.PX.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
            // 
            // P0
            // 
            this.P0.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.P0.BackgroundImage = global::ZnCpzzjGlxt.Properties.Resources.S0;
            this.P0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P0.Location = new System.Drawing.Point(3, 324);
            this.P0.Name = "P0";
            this.P0.Size = new System.Drawing.Size(134, 101);
            this.P0.TabIndex = 12;
            this.P0.Click += new System.EventHandler(this.P1_Click);
            this.P0.MouseEnter += new System.EventHandler(this.label1_MouseEnter);
            this.P0.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
            // 
            // Bok
            // 
            this.Bok.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Bok.BackgroundImage = global::ZnCpzzjGlxt.Properties.Resources.SS;
            this.Bok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Bok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bok.Location = new System.Drawing.Point(423, 217);
            this.Bok.Name = "Bok";
            this.tableLayoutPanel1.SetRowSpan(this.Bok, 2);
            this.Bok.Size = new System.Drawing.Size(136, 208);
            this.Bok.TabIndex = 11;
            this.Bok.MouseEnter += new System.EventHandler(this.label1_MouseEnter);
            this.Bok.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
            // 
            // P9
            // 
            this.P9.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.P9.BackgroundImage = global::ZnCpzzjGlxt.Properties.Resources.S9;
            this.P9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P9.Location = new System.Drawing.Point(283, 217);
            this.P9.Name = "P9";
            this.P9.Size = new System.Drawing.Size(134, 101);
            this.P9.TabIndex = 10;
            this.P9.Click += new System.EventHandler(this.P1_Click);
            this.P9.MouseEnter += new System.EventHandler(this.label1_MouseEnter);
            this.P9.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
            // 
            // P8
            // 
            this.P8.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.P8.BackgroundImage = global::ZnCpzzjGlxt.Properties.Resources.S8;
            this.P8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P8.Location = new System.Drawing.Point(143, 217);
            this.P8.Name = "P8";
            this.P8.Size = new System.Drawing.Size(134, 101);
            this.P8.TabIndex = 9;
            this.P8.Click += new System.EventHandler(this.P1_Click);
            this.P8.MouseEnter += new System.EventHandler(this.label1_MouseEnter);
            this.P8.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
            // 
            // P7
            // 
            this.P7.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.P7.BackgroundImage = global::ZnCpzzjGlxt.Properties.Resources.S7;
            this.P7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P7.Location = new System.Drawing.Point(3, 217);
            this.P7.Name = "P7";
            this.P7.Size = new System.Drawing.Size(134, 101);
            this.P7.TabIndex = 8;
            this.P7.Click += new System.EventHandler(this.P1_Click);
            this.P7.MouseEnter += new System.EventHandler(this.label1_MouseEnter);
            this.P7.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
            // 
            // P6
            // 
            this.P6.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.P6.BackgroundImage = global::ZnCpzzjGlxt.Properties.Resources.S6;
            this.P6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P6.Location = new System.Drawing.Point(283, 110);
            this.P6.Name = "P6";
            this.P6.Size = new System.Drawing.Size(134, 101);
            this.P6.TabIndex = 6;
            this.P6.Click += new System.EventHandler(this.P1_Click);
            this.P6.MouseEnter += new System.EventHandler(this.label1_MouseEnter);
            this.P6.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
            // 
            // P5
            // 
            this.P5.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.P5.BackgroundImage = global::ZnCpzzjGlxt.Properties.Resources.S5;
            this.P5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P5.Location = new System.Drawing.Point(143, 110);
            this.P5.Name = "P5";
            this.P5.Size = new System.Drawing.Size(134, 101);
            this.P5.TabIndex = 5;
            this.P5.Click += new System.EventHandler(this.P1_Click);
            this.P5.MouseEnter += new System.EventHandler(this.label1_MouseEnter);
            this.P5.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
            // 
            // P4
            // 
            this.P4.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.P4.BackgroundImage = global::ZnCpzzjGlxt.Properties.Resources.S4;
            this.P4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P4.Location = new System.Drawing.Point(3, 110);
            this.P4.Name = "P4";
            this.P4.Size = new System.Drawing.Size(134, 101);
            this.P4.TabIndex = 4;
            this.P4.Click += new System.EventHandler(this.P1_Click);
            this.P4.MouseEnter += new System.EventHandler(this.label1_MouseEnter);
            this.P4.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panel4.BackgroundImage = global::ZnCpzzjGlxt.Properties.Resources.SD;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(423, 3);
            this.panel4.Name = "panel4";
            this.tableLayoutPanel1.SetRowSpan(this.panel4, 2);
            this.panel4.Size = new System.Drawing.Size(136, 208);
            this.panel4.TabIndex = 3;
            this.panel4.Click += new System.EventHandler(this.panel4_Click);
            this.panel4.MouseEnter += new System.EventHandler(this.label1_MouseEnter);
            this.panel4.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
            // 
            // P3
            // 
            this.P3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.P3.BackgroundImage = global::ZnCpzzjGlxt.Properties.Resources.S3;
            this.P3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P3.Location = new System.Drawing.Point(283, 3);
            this.P3.Name = "P3";
            this.P3.Size = new System.Drawing.Size(134, 101);
            this.P3.TabIndex = 2;
            this.P3.Click += new System.EventHandler(this.P1_Click);
            this.P3.MouseEnter += new System.EventHandler(this.label1_MouseEnter);
            this.P3.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
            // 
            // P2
            // 
            this.P2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.P2.BackgroundImage = global::ZnCpzzjGlxt.Properties.Resources.S2;
            this.P2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P2.Location = new System.Drawing.Point(143, 3);
            this.P2.Name = "P2";
            this.P2.Size = new System.Drawing.Size(134, 101);
            this.P2.TabIndex = 1;
            this.P2.Click += new System.EventHandler(this.P1_Click);
            this.P2.MouseEnter += new System.EventHandler(this.label1_MouseEnter);
            this.P2.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.P1.BackgroundImage = global::ZnCpzzjGlxt.Properties.Resources.S1;
            this.P1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P1.Location = new System.Drawing.Point(3, 3);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(134, 101);
            this.P1.TabIndex = 0;
            this.P1.Click += new System.EventHandler(this.P1_Click);
            this.P1.MouseEnter += new System.EventHandler(this.label1_MouseEnter);
            this.P1.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
            // 
            // MyNumKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "MyNumKey";
            this.Size = new System.Drawing.Size(562, 428);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel PX;
        private System.Windows.Forms.Panel P0;
        private System.Windows.Forms.Panel P9;
        private System.Windows.Forms.Panel P8;
        private System.Windows.Forms.Panel P7;
        private System.Windows.Forms.Panel P6;
        private System.Windows.Forms.Panel P5;
        private System.Windows.Forms.Panel P4;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel P3;
        private System.Windows.Forms.Panel P2;
        private System.Windows.Forms.Panel P1;
        private System.Windows.Forms.Panel panel8;
        public System.Windows.Forms.Panel Bok;
    }
}
