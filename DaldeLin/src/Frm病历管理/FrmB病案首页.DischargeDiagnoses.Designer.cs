namespace DaldeLin.Frm病历管理
{
    public partial class FrmB病案首页 : System.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmB病案首页));
            // 
            // T出院诊断13_3
            // 
            this.T出院诊断13_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断13_3.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断13_3.FormattingEnabled = true;
            this.T出院诊断13_3.IntegralHeight = false;
            this.T出院诊断13_3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.T出院诊断13_3.Location = new System.Drawing.Point(301, 65);
            this.T出院诊断13_3.Name = "T出院诊断13_3";
            this.T出院诊断13_3.Size = new System.Drawing.Size(44, 25);
            this.T出院诊断13_3.TabIndex = 38;
            // 
            // T出院诊断10_1
            // 
            this.T出院诊断10_1.BackColor = System.Drawing.Color.White;
            this.T出院诊断10_1.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断10_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断10_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断10_1.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断10_1.Location = new System.Drawing.Point(413, 306);
            this.T出院诊断10_1.Name = "T出院诊断10_1";
            this.T出院诊断10_1.Size = new System.Drawing.Size(127, 23);
            this.T出院诊断10_1.TabIndex = 27;
            // 
            // button16
            // 
            this.button16.Image = ((System.Drawing.Image)(resources.GetObject("button16.Image")));
            this.button16.Location = new System.Drawing.Point(195, 277);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(21, 21);
            this.button16.TabIndex = 1347;
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // T出院诊断09_2
            // 
            this.T出院诊断09_2.BackColor = System.Drawing.Color.White;
            this.T出院诊断09_2.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断09_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断09_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断09_2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断09_2.Location = new System.Drawing.Point(576, 276);
            this.T出院诊断09_2.Name = "T出院诊断09_2";
            this.T出院诊断09_2.Size = new System.Drawing.Size(63, 23);
            this.T出院诊断09_2.TabIndex = 25;
            // 
            // button25
            // 
            this.button25.Image = ((System.Drawing.Image)(resources.GetObject("button25.Image")));
            this.button25.Location = new System.Drawing.Point(195, 67);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(21, 21);
            this.button25.TabIndex = 1319;
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // button9
            // 
            this.button9.Image = ((System.Drawing.Image)(resources.GetObject("button9.Image")));
            this.button9.Location = new System.Drawing.Point(544, 276);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(21, 21);
            this.button9.TabIndex = 1283;
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click_1);
            // 
            // T出院诊断20_3
            // 
            this.T出院诊断20_3.BackColor = System.Drawing.Color.White;
            this.T出院诊断20_3.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断20_3.DropDownHeight = 200;
            this.T出院诊断20_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T出院诊断20_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断20_3.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断20_3.FormattingEnabled = true;
            this.T出院诊断20_3.IntegralHeight = false;
            this.T出院诊断20_3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.T出院诊断20_3.Location = new System.Drawing.Point(301, 275);
            this.T出院诊断20_3.Name = "T出院诊断20_3";
            this.T出院诊断20_3.Size = new System.Drawing.Size(44, 25);
            this.T出院诊断20_3.TabIndex = 59;
            // 
            // T出院诊断09_3
            // 
            this.T出院诊断09_3.BackColor = System.Drawing.Color.White;
            this.T出院诊断09_3.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断09_3.DropDownHeight = 200;
            this.T出院诊断09_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T出院诊断09_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断09_3.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断09_3.FormattingEnabled = true;
            this.T出院诊断09_3.IntegralHeight = false;
            this.T出院诊断09_3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.T出院诊断09_3.Location = new System.Drawing.Point(650, 275);
            this.T出院诊断09_3.Name = "T出院诊断09_3";
            this.T出院诊断09_3.Size = new System.Drawing.Size(44, 25);
            this.T出院诊断09_3.TabIndex = 26;
            // 
            // T出院诊断13_2
            // 
            this.T出院诊断13_2.BackColor = System.Drawing.Color.White;
            this.T出院诊断13_2.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断13_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断13_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断13_2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断13_2.Location = new System.Drawing.Point(227, 66);
            this.T出院诊断13_2.Name = "T出院诊断13_2";
            this.T出院诊断13_2.Size = new System.Drawing.Size(63, 23);
            this.T出院诊断13_2.TabIndex = 37;
            // 
            // T出院诊断14_1
            // 
            this.T出院诊断14_1.BackColor = System.Drawing.Color.White;
            this.T出院诊断14_1.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断14_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断14_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断14_1.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断14_1.Location = new System.Drawing.Point(64, 96);
            this.T出院诊断14_1.Name = "T出院诊断14_1";
            this.T出院诊断14_1.Size = new System.Drawing.Size(127, 23);
            this.T出院诊断14_1.TabIndex = 39;
            // 
            // T出院诊断09_1
            // 
            this.T出院诊断09_1.BackColor = System.Drawing.Color.White;
            this.T出院诊断09_1.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断09_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断09_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断09_1.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断09_1.Location = new System.Drawing.Point(413, 276);
            this.T出院诊断09_1.Name = "T出院诊断09_1";
            this.T出院诊断09_1.Size = new System.Drawing.Size(127, 23);
            this.T出院诊断09_1.TabIndex = 24;
            // 
            // T出院诊断20_1
            // 
            this.T出院诊断20_1.BackColor = System.Drawing.Color.White;
            this.T出院诊断20_1.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断20_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断20_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断20_1.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断20_1.Location = new System.Drawing.Point(64, 276);
            this.T出院诊断20_1.Name = "T出院诊断20_1";
            this.T出院诊断20_1.Size = new System.Drawing.Size(127, 23);
            this.T出院诊断20_1.TabIndex = 57;
            // 
            // T出院诊断08_2
            // 
            this.T出院诊断08_2.BackColor = System.Drawing.Color.White;
            this.T出院诊断08_2.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断08_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断08_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断08_2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断08_2.Location = new System.Drawing.Point(576, 246);
            this.T出院诊断08_2.Name = "T出院诊断08_2";
            this.T出院诊断08_2.Size = new System.Drawing.Size(63, 23);
            this.T出院诊断08_2.TabIndex = 22;
            // 
            // T出院诊断19_2
            // 
            this.T出院诊断19_2.BackColor = System.Drawing.Color.White;
            this.T出院诊断19_2.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断19_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断19_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断19_2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断19_2.Location = new System.Drawing.Point(227, 246);
            this.T出院诊断19_2.Name = "T出院诊断19_2";
            this.T出院诊断19_2.Size = new System.Drawing.Size(63, 23);
            this.T出院诊断19_2.TabIndex = 55;
            // 
            // button8
            // 
            this.button8.Image = ((System.Drawing.Image)(resources.GetObject("button8.Image")));
            this.button8.Location = new System.Drawing.Point(544, 246);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(21, 21);
            this.button8.TabIndex = 1278;
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click_1);
            // 
            // T出院诊断08_3
            // 
            this.T出院诊断08_3.BackColor = System.Drawing.Color.White;
            this.T出院诊断08_3.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断08_3.DropDownHeight = 200;
            this.T出院诊断08_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T出院诊断08_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断08_3.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断08_3.FormattingEnabled = true;
            this.T出院诊断08_3.IntegralHeight = false;
            this.T出院诊断08_3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.T出院诊断08_3.Location = new System.Drawing.Point(650, 245);
            this.T出院诊断08_3.Name = "T出院诊断08_3";
            this.T出院诊断08_3.Size = new System.Drawing.Size(44, 25);
            this.T出院诊断08_3.TabIndex = 23;
            // 
            // T出院诊断14_3
            // 
            this.T出院诊断14_3.BackColor = System.Drawing.Color.White;
            this.T出院诊断14_3.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断14_3.DropDownHeight = 200;
            this.T出院诊断14_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T出院诊断14_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断14_3.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断14_3.FormattingEnabled = true;
            this.T出院诊断14_3.IntegralHeight = false;
            this.T出院诊断14_3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.T出院诊断14_3.Location = new System.Drawing.Point(301, 95);
            this.T出院诊断14_3.Name = "T出院诊断14_3";
            this.T出院诊断14_3.Size = new System.Drawing.Size(44, 25);
            this.T出院诊断14_3.TabIndex = 41;
            // 
            // button17
            // 
            this.button17.Image = ((System.Drawing.Image)(resources.GetObject("button17.Image")));
            this.button17.Location = new System.Drawing.Point(195, 247);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(21, 21);
            this.button17.TabIndex = 1343;
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // T出院诊断08_1
            // 
            this.T出院诊断08_1.BackColor = System.Drawing.Color.White;
            this.T出院诊断08_1.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断08_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断08_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断08_1.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断08_1.Location = new System.Drawing.Point(413, 246);
            this.T出院诊断08_1.Name = "T出院诊断08_1";
            this.T出院诊断08_1.Size = new System.Drawing.Size(127, 23);
            this.T出院诊断08_1.TabIndex = 21;
            // 
            // button24
            // 
            this.button24.Image = ((System.Drawing.Image)(resources.GetObject("button24.Image")));
            this.button24.Location = new System.Drawing.Point(195, 97);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(21, 21);
            this.button24.TabIndex = 1323;
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // T出院诊断07_2
            // 
            this.T出院诊断07_2.BackColor = System.Drawing.Color.White;
            this.T出院诊断07_2.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断07_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断07_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断07_2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断07_2.Location = new System.Drawing.Point(576, 216);
            this.T出院诊断07_2.Name = "T出院诊断07_2";
            this.T出院诊断07_2.Size = new System.Drawing.Size(63, 23);
            this.T出院诊断07_2.TabIndex = 19;
            // 
            // T出院诊断19_3
            // 
            this.T出院诊断19_3.BackColor = System.Drawing.Color.White;
            this.T出院诊断19_3.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断19_3.DropDownHeight = 200;
            this.T出院诊断19_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T出院诊断19_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断19_3.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断19_3.FormattingEnabled = true;
            this.T出院诊断19_3.IntegralHeight = false;
            this.T出院诊断19_3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.T出院诊断19_3.Location = new System.Drawing.Point(301, 245);
            this.T出院诊断19_3.Name = "T出院诊断19_3";
            this.T出院诊断19_3.Size = new System.Drawing.Size(44, 25);
            this.T出院诊断19_3.TabIndex = 56;
            // 
            // button7
            // 
            this.button7.Image = ((System.Drawing.Image)(resources.GetObject("button7.Image")));
            this.button7.Location = new System.Drawing.Point(544, 216);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(21, 21);
            this.button7.TabIndex = 1273;
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click_1);
            // 
            // T出院诊断14_2
            // 
            this.T出院诊断14_2.BackColor = System.Drawing.Color.White;
            this.T出院诊断14_2.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断14_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断14_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断14_2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断14_2.Location = new System.Drawing.Point(227, 96);
            this.T出院诊断14_2.Name = "T出院诊断14_2";
            this.T出院诊断14_2.Size = new System.Drawing.Size(63, 23);
            this.T出院诊断14_2.TabIndex = 40;
            // 
            // T出院诊断07_3
            // 
            this.T出院诊断07_3.BackColor = System.Drawing.Color.White;
            this.T出院诊断07_3.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断07_3.DropDownHeight = 200;
            this.T出院诊断07_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T出院诊断07_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断07_3.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断07_3.FormattingEnabled = true;
            this.T出院诊断07_3.IntegralHeight = false;
            this.T出院诊断07_3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.T出院诊断07_3.Location = new System.Drawing.Point(650, 215);
            this.T出院诊断07_3.Name = "T出院诊断07_3";
            this.T出院诊断07_3.Size = new System.Drawing.Size(44, 25);
            this.T出院诊断07_3.TabIndex = 20;
            // 
            // T出院诊断15_1
            // 
            this.T出院诊断15_1.BackColor = System.Drawing.Color.White;
            this.T出院诊断15_1.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断15_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断15_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断15_1.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断15_1.Location = new System.Drawing.Point(64, 126);
            this.T出院诊断15_1.Name = "T出院诊断15_1";
            this.T出院诊断15_1.Size = new System.Drawing.Size(127, 23);
            this.T出院诊断15_1.TabIndex = 42;
            // 
            // T出院诊断19_1
            // 
            this.T出院诊断19_1.BackColor = System.Drawing.Color.White;
            this.T出院诊断19_1.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断19_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断19_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断19_1.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断19_1.Location = new System.Drawing.Point(64, 246);
            this.T出院诊断19_1.Name = "T出院诊断19_1";
            this.T出院诊断19_1.Size = new System.Drawing.Size(127, 23);
            this.T出院诊断19_1.TabIndex = 54;
            // 
            // T出院诊断07_1
            // 
            this.T出院诊断07_1.BackColor = System.Drawing.Color.White;
            this.T出院诊断07_1.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断07_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断07_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断07_1.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断07_1.Location = new System.Drawing.Point(413, 216);
            this.T出院诊断07_1.Name = "T出院诊断07_1";
            this.T出院诊断07_1.Size = new System.Drawing.Size(127, 23);
            this.T出院诊断07_1.TabIndex = 18;
            // 
            // T出院诊断18_2
            // 
            this.T出院诊断18_2.BackColor = System.Drawing.Color.White;
            this.T出院诊断18_2.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断18_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断18_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断18_2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断18_2.Location = new System.Drawing.Point(227, 216);
            this.T出院诊断18_2.Name = "T出院诊断18_2";
            this.T出院诊断18_2.Size = new System.Drawing.Size(63, 23);
            this.T出院诊断18_2.TabIndex = 52;
            // 
            // T出院诊断06_2
            // 
            this.T出院诊断06_2.BackColor = System.Drawing.Color.White;
            this.T出院诊断06_2.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断06_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断06_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断06_2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断06_2.Location = new System.Drawing.Point(576, 186);
            this.T出院诊断06_2.Name = "T出院诊断06_2";
            this.T出院诊断06_2.Size = new System.Drawing.Size(63, 23);
            this.T出院诊断06_2.TabIndex = 16;
            // 
            // button6
            // 
            this.button6.Image = ((System.Drawing.Image)(resources.GetObject("button6.Image")));
            this.button6.Location = new System.Drawing.Point(544, 186);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(21, 21);
            this.button6.TabIndex = 1268;
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click_1);
            // 
            // T出院诊断15_3
            // 
            this.T出院诊断15_3.BackColor = System.Drawing.Color.White;
            this.T出院诊断15_3.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断15_3.DropDownHeight = 200;
            this.T出院诊断15_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T出院诊断15_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断15_3.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断15_3.FormattingEnabled = true;
            this.T出院诊断15_3.IntegralHeight = false;
            this.T出院诊断15_3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.T出院诊断15_3.Location = new System.Drawing.Point(301, 125);
            this.T出院诊断15_3.Name = "T出院诊断15_3";
            this.T出院诊断15_3.Size = new System.Drawing.Size(44, 25);
            this.T出院诊断15_3.TabIndex = 44;
            // 
            // T出院诊断06_3
            // 
            this.T出院诊断06_3.BackColor = System.Drawing.Color.White;
            this.T出院诊断06_3.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断06_3.DropDownHeight = 200;
            this.T出院诊断06_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T出院诊断06_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断06_3.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断06_3.FormattingEnabled = true;
            this.T出院诊断06_3.IntegralHeight = false;
            this.T出院诊断06_3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.T出院诊断06_3.Location = new System.Drawing.Point(650, 185);
            this.T出院诊断06_3.Name = "T出院诊断06_3";
            this.T出院诊断06_3.Size = new System.Drawing.Size(44, 25);
            this.T出院诊断06_3.TabIndex = 17;
            // 
            // button20
            // 
            this.button20.Image = ((System.Drawing.Image)(resources.GetObject("button20.Image")));
            this.button20.Location = new System.Drawing.Point(195, 217);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(21, 21);
            this.button20.TabIndex = 1339;
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // button23
            // 
            this.button23.Image = ((System.Drawing.Image)(resources.GetObject("button23.Image")));
            this.button23.Location = new System.Drawing.Point(195, 127);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(21, 21);
            this.button23.TabIndex = 1327;
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // T出院诊断06_1
            // 
            this.T出院诊断06_1.BackColor = System.Drawing.Color.White;
            this.T出院诊断06_1.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断06_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断06_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断06_1.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断06_1.Location = new System.Drawing.Point(413, 186);
            this.T出院诊断06_1.Name = "T出院诊断06_1";
            this.T出院诊断06_1.Size = new System.Drawing.Size(127, 23);
            this.T出院诊断06_1.TabIndex = 15;
            // 
            // T出院诊断18_3
            // 
            this.T出院诊断18_3.BackColor = System.Drawing.Color.White;
            this.T出院诊断18_3.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断18_3.DropDownHeight = 200;
            this.T出院诊断18_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T出院诊断18_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断18_3.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断18_3.FormattingEnabled = true;
            this.T出院诊断18_3.IntegralHeight = false;
            this.T出院诊断18_3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.T出院诊断18_3.Location = new System.Drawing.Point(301, 215);
            this.T出院诊断18_3.Name = "T出院诊断18_3";
            this.T出院诊断18_3.Size = new System.Drawing.Size(44, 25);
            this.T出院诊断18_3.TabIndex = 53;
            // 
            // T出院诊断05_2
            // 
            this.T出院诊断05_2.BackColor = System.Drawing.Color.White;
            this.T出院诊断05_2.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断05_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断05_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断05_2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断05_2.Location = new System.Drawing.Point(576, 156);
            this.T出院诊断05_2.Name = "T出院诊断05_2";
            this.T出院诊断05_2.Size = new System.Drawing.Size(63, 23);
            this.T出院诊断05_2.TabIndex = 13;
            // 
            // T出院诊断15_2
            // 
            this.T出院诊断15_2.BackColor = System.Drawing.Color.White;
            this.T出院诊断15_2.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断15_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断15_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断15_2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断15_2.Location = new System.Drawing.Point(227, 126);
            this.T出院诊断15_2.Name = "T出院诊断15_2";
            this.T出院诊断15_2.Size = new System.Drawing.Size(63, 23);
            this.T出院诊断15_2.TabIndex = 43;
            // 
            // button5
            // 
            this.button5.Image = ((System.Drawing.Image)(resources.GetObject("button5.Image")));
            this.button5.Location = new System.Drawing.Point(544, 156);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(21, 21);
            this.button5.TabIndex = 1263;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // T出院诊断16_1
            // 
            this.T出院诊断16_1.BackColor = System.Drawing.Color.White;
            this.T出院诊断16_1.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断16_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断16_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断16_1.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断16_1.Location = new System.Drawing.Point(64, 156);
            this.T出院诊断16_1.Name = "T出院诊断16_1";
            this.T出院诊断16_1.Size = new System.Drawing.Size(127, 23);
            this.T出院诊断16_1.TabIndex = 45;
            // 
            // T出院诊断05_3
            // 
            this.T出院诊断05_3.BackColor = System.Drawing.Color.White;
            this.T出院诊断05_3.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断05_3.DropDownHeight = 200;
            this.T出院诊断05_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T出院诊断05_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断05_3.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断05_3.FormattingEnabled = true;
            this.T出院诊断05_3.IntegralHeight = false;
            this.T出院诊断05_3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.T出院诊断05_3.Location = new System.Drawing.Point(650, 155);
            this.T出院诊断05_3.Name = "T出院诊断05_3";
            this.T出院诊断05_3.Size = new System.Drawing.Size(44, 25);
            this.T出院诊断05_3.TabIndex = 14;
            // 
            // T出院诊断18_1
            // 
            this.T出院诊断18_1.BackColor = System.Drawing.Color.White;
            this.T出院诊断18_1.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断18_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断18_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断18_1.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断18_1.Location = new System.Drawing.Point(64, 216);
            this.T出院诊断18_1.Name = "T出院诊断18_1";
            this.T出院诊断18_1.Size = new System.Drawing.Size(127, 23);
            this.T出院诊断18_1.TabIndex = 51;
            // 
            // T出院诊断17_2
            // 
            this.T出院诊断17_2.BackColor = System.Drawing.Color.White;
            this.T出院诊断17_2.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断17_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断17_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断17_2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断17_2.Location = new System.Drawing.Point(227, 186);
            this.T出院诊断17_2.Name = "T出院诊断17_2";
            this.T出院诊断17_2.Size = new System.Drawing.Size(63, 23);
            this.T出院诊断17_2.TabIndex = 49;
            // 
            // T出院诊断05_1
            // 
            this.T出院诊断05_1.BackColor = System.Drawing.Color.White;
            this.T出院诊断05_1.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断05_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断05_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断05_1.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断05_1.Location = new System.Drawing.Point(413, 156);
            this.T出院诊断05_1.Name = "T出院诊断05_1";
            this.T出院诊断05_1.Size = new System.Drawing.Size(127, 23);
            this.T出院诊断05_1.TabIndex = 12;
            // 
            // T出院诊断04_2
            // 
            this.T出院诊断04_2.BackColor = System.Drawing.Color.White;
            this.T出院诊断04_2.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断04_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断04_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断04_2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断04_2.Location = new System.Drawing.Point(576, 126);
            this.T出院诊断04_2.Name = "T出院诊断04_2";
            this.T出院诊断04_2.Size = new System.Drawing.Size(63, 23);
            this.T出院诊断04_2.TabIndex = 10;
            // 
            // T出院诊断16_3
            // 
            this.T出院诊断16_3.BackColor = System.Drawing.Color.White;
            this.T出院诊断16_3.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断16_3.DropDownHeight = 200;
            this.T出院诊断16_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T出院诊断16_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断16_3.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断16_3.FormattingEnabled = true;
            this.T出院诊断16_3.IntegralHeight = false;
            this.T出院诊断16_3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.T出院诊断16_3.Location = new System.Drawing.Point(301, 155);
            this.T出院诊断16_3.Name = "T出院诊断16_3";
            this.T出院诊断16_3.Size = new System.Drawing.Size(44, 25);
            this.T出院诊断16_3.TabIndex = 47;
            // 
            // button4
            // 
            this.button4.Image = ((System.Drawing.Image)(resources.GetObject("button4.Image")));
            this.button4.Location = new System.Drawing.Point(544, 126);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(21, 21);
            this.button4.TabIndex = 1258;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // button21
            // 
            this.button21.Image = ((System.Drawing.Image)(resources.GetObject("button21.Image")));
            this.button21.Location = new System.Drawing.Point(195, 187);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(21, 21);
            this.button21.TabIndex = 1335;
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // T出院诊断04_3
            // 
            this.T出院诊断04_3.BackColor = System.Drawing.Color.White;
            this.T出院诊断04_3.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断04_3.DropDownHeight = 200;
            this.T出院诊断04_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T出院诊断04_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断04_3.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断04_3.FormattingEnabled = true;
            this.T出院诊断04_3.IntegralHeight = false;
            this.T出院诊断04_3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.T出院诊断04_3.Location = new System.Drawing.Point(650, 125);
            this.T出院诊断04_3.Name = "T出院诊断04_3";
            this.T出院诊断04_3.Size = new System.Drawing.Size(44, 25);
            this.T出院诊断04_3.TabIndex = 11;
            // 
            // button22
            // 
            this.button22.Image = ((System.Drawing.Image)(resources.GetObject("button22.Image")));
            this.button22.Location = new System.Drawing.Point(195, 157);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(21, 21);
            this.button22.TabIndex = 1331;
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // T出院诊断17_3
            // 
            this.T出院诊断17_3.BackColor = System.Drawing.Color.White;
            this.T出院诊断17_3.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断17_3.DropDownHeight = 200;
            this.T出院诊断17_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T出院诊断17_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断17_3.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断17_3.FormattingEnabled = true;
            this.T出院诊断17_3.IntegralHeight = false;
            this.T出院诊断17_3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.T出院诊断17_3.Location = new System.Drawing.Point(301, 185);
            this.T出院诊断17_3.Name = "T出院诊断17_3";
            this.T出院诊断17_3.Size = new System.Drawing.Size(44, 25);
            this.T出院诊断17_3.TabIndex = 50;
            // 
            // T出院诊断04_1
            // 
            this.T出院诊断04_1.BackColor = System.Drawing.Color.White;
            this.T出院诊断04_1.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断04_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断04_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断04_1.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断04_1.Location = new System.Drawing.Point(413, 126);
            this.T出院诊断04_1.Name = "T出院诊断04_1";
            this.T出院诊断04_1.Size = new System.Drawing.Size(127, 23);
            this.T出院诊断04_1.TabIndex = 9;
            // 
            // T出院诊断16_2
            // 
            this.T出院诊断16_2.BackColor = System.Drawing.Color.White;
            this.T出院诊断16_2.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断16_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断16_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断16_2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断16_2.Location = new System.Drawing.Point(227, 156);
            this.T出院诊断16_2.Name = "T出院诊断16_2";
            this.T出院诊断16_2.Size = new System.Drawing.Size(63, 23);
            this.T出院诊断16_2.TabIndex = 46;
            // 
            // T出院诊断03_2
            // 
            this.T出院诊断03_2.BackColor = System.Drawing.Color.White;
            this.T出院诊断03_2.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断03_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断03_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断03_2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断03_2.Location = new System.Drawing.Point(576, 96);
            this.T出院诊断03_2.Name = "T出院诊断03_2";
            this.T出院诊断03_2.Size = new System.Drawing.Size(63, 23);
            this.T出院诊断03_2.TabIndex = 7;
            // 
            // T出院诊断17_1
            // 
            this.T出院诊断17_1.BackColor = System.Drawing.Color.White;
            this.T出院诊断17_1.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断17_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断17_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断17_1.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断17_1.Location = new System.Drawing.Point(64, 186);
            this.T出院诊断17_1.Name = "T出院诊断17_1";
            this.T出院诊断17_1.Size = new System.Drawing.Size(127, 23);
            this.T出院诊断17_1.TabIndex = 48;
            // 
            // button3
            // 
            this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
            this.button3.Location = new System.Drawing.Point(544, 96);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(21, 21);
            this.button3.TabIndex = 1253;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // T出院诊断03_3
            // 
            this.T出院诊断03_3.BackColor = System.Drawing.Color.White;
            this.T出院诊断03_3.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断03_3.DropDownHeight = 200;
            this.T出院诊断03_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T出院诊断03_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断03_3.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断03_3.FormattingEnabled = true;
            this.T出院诊断03_3.IntegralHeight = false;
            this.T出院诊断03_3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.T出院诊断03_3.Location = new System.Drawing.Point(650, 95);
            this.T出院诊断03_3.Name = "T出院诊断03_3";
            this.T出院诊断03_3.Size = new System.Drawing.Size(44, 25);
            this.T出院诊断03_3.TabIndex = 8;
            // 
            // T出院诊断03_1
            // 
            this.T出院诊断03_1.BackColor = System.Drawing.Color.White;
            this.T出院诊断03_1.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断03_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断03_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断03_1.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断03_1.Location = new System.Drawing.Point(413, 96);
            this.T出院诊断03_1.Name = "T出院诊断03_1";
            this.T出院诊断03_1.Size = new System.Drawing.Size(127, 23);
            this.T出院诊断03_1.TabIndex = 6;
            // 
            // T出院诊断02_2
            // 
            this.T出院诊断02_2.BackColor = System.Drawing.Color.White;
            this.T出院诊断02_2.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断02_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断02_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断02_2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断02_2.Location = new System.Drawing.Point(576, 66);
            this.T出院诊断02_2.Name = "T出院诊断02_2";
            this.T出院诊断02_2.Size = new System.Drawing.Size(63, 23);
            this.T出院诊断02_2.TabIndex = 4;
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(544, 66);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(21, 21);
            this.button1.TabIndex = 1248;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // T出院诊断02_3
            // 
            this.T出院诊断02_3.BackColor = System.Drawing.Color.White;
            this.T出院诊断02_3.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断02_3.DropDownHeight = 200;
            this.T出院诊断02_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T出院诊断02_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断02_3.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断02_3.FormattingEnabled = true;
            this.T出院诊断02_3.IntegralHeight = false;
            this.T出院诊断02_3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.T出院诊断02_3.Location = new System.Drawing.Point(650, 65);
            this.T出院诊断02_3.Name = "T出院诊断02_3";
            this.T出院诊断02_3.Size = new System.Drawing.Size(44, 25);
            this.T出院诊断02_3.TabIndex = 5;
            // 
            // T出院诊断02_1
            // 
            this.T出院诊断02_1.BackColor = System.Drawing.Color.White;
            this.T出院诊断02_1.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断02_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断02_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断02_1.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断02_1.Location = new System.Drawing.Point(413, 66);
            this.T出院诊断02_1.Name = "T出院诊断02_1";
            this.T出院诊断02_1.Size = new System.Drawing.Size(127, 23);
            this.T出院诊断02_1.TabIndex = 3;
            // 
            // label74
            // 
            this.label74.BackColor = System.Drawing.Color.Black;
            this.label74.Location = new System.Drawing.Point(-11, 390);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(720, 2);
            this.label74.TabIndex = 1244;
            this.label74.Text = "病案号";
            // 
            // label73
            // 
            this.label73.BackColor = System.Drawing.Color.Black;
            this.label73.Location = new System.Drawing.Point(-11, 360);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(720, 1);
            this.label73.TabIndex = 1243;
            this.label73.Text = "病案号";
            // 
            // label72
            // 
            this.label72.BackColor = System.Drawing.Color.Black;
            this.label72.Location = new System.Drawing.Point(-11, 330);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(720, 1);
            this.label72.TabIndex = 1242;
            this.label72.Text = "病案号";
            // 
            // label71
            // 
            this.label71.BackColor = System.Drawing.Color.Black;
            this.label71.Location = new System.Drawing.Point(-11, 300);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(720, 1);
            this.label71.TabIndex = 1241;
            this.label71.Text = "病案号";
            // 
            // label70
            // 
            this.label70.BackColor = System.Drawing.Color.Black;
            this.label70.Location = new System.Drawing.Point(-11, 270);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(720, 1);
            this.label70.TabIndex = 1240;
            this.label70.Text = "病案号";
            // 
            // label69
            // 
            this.label69.BackColor = System.Drawing.Color.Black;
            this.label69.Location = new System.Drawing.Point(-11, 240);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(720, 1);
            this.label69.TabIndex = 1239;
            this.label69.Text = "病案号";
            // 
            // label68
            // 
            this.label68.BackColor = System.Drawing.Color.Black;
            this.label68.Location = new System.Drawing.Point(-11, 210);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(720, 1);
            this.label68.TabIndex = 1238;
            this.label68.Text = "病案号";
            // 
            // label67
            // 
            this.label67.BackColor = System.Drawing.Color.Black;
            this.label67.Location = new System.Drawing.Point(-11, 180);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(720, 1);
            this.label67.TabIndex = 1237;
            this.label67.Text = "病案号";
            // 
            // label66
            // 
            this.label66.BackColor = System.Drawing.Color.Black;
            this.label66.Location = new System.Drawing.Point(-11, 150);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(720, 1);
            this.label66.TabIndex = 1236;
            this.label66.Text = "病案号";
            // 
            // label65
            // 
            this.label65.BackColor = System.Drawing.Color.Black;
            this.label65.Location = new System.Drawing.Point(-11, 120);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(720, 1);
            this.label65.TabIndex = 1235;
            this.label65.Text = "病案号";
            // 
            // label64
            // 
            this.label64.BackColor = System.Drawing.Color.Black;
            this.label64.Location = new System.Drawing.Point(-11, 90);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(720, 1);
            this.label64.TabIndex = 1234;
            this.label64.Text = "病案号";
            // 
            // T出院诊断01_2
            // 
            this.T出院诊断01_2.BackColor = System.Drawing.Color.White;
            this.T出院诊断01_2.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断01_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断01_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断01_2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断01_2.Location = new System.Drawing.Point(576, 36);
            this.T出院诊断01_2.Name = "T出院诊断01_2";
            this.T出院诊断01_2.Size = new System.Drawing.Size(63, 23);
            this.T出院诊断01_2.TabIndex = 1;
            // 
            // label63
            // 
            this.label63.BackColor = System.Drawing.Color.Black;
            this.label63.Location = new System.Drawing.Point(-11, 60);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(720, 1);
            this.label63.TabIndex = 1232;
            this.label63.Text = "病案号";
            // 
            // label61
            // 
            this.label61.BackColor = System.Drawing.Color.Black;
            this.label61.Location = new System.Drawing.Point(643, -6);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(1, 367);
            this.label61.TabIndex = 1231;
            this.label61.Text = "病案号";
            // 
            // label62
            // 
            this.label62.BackColor = System.Drawing.Color.Black;
            this.label62.Location = new System.Drawing.Point(221, -6);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(1, 397);
            this.label62.TabIndex = 1230;
            this.label62.Text = "病案号";
            // 
            // label60
            // 
            this.label60.BackColor = System.Drawing.Color.Black;
            this.label60.Location = new System.Drawing.Point(293, -6);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(1, 397);
            this.label60.TabIndex = 1229;
            this.label60.Text = "病案号";
            // 
            // label50
            // 
            this.label50.BackColor = System.Drawing.Color.Black;
            this.label50.Location = new System.Drawing.Point(570, -6);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(1, 367);
            this.label50.TabIndex = 1228;
            this.label50.Text = "病案号";
            // 
            // label49
            // 
            this.label49.BackColor = System.Drawing.Color.Black;
            this.label49.Location = new System.Drawing.Point(350, -6);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(2, 397);
            this.label49.TabIndex = 1227;
            this.label49.Text = "病案号";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(645, 7);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(56, 17);
            this.label39.TabIndex = 1226;
            this.label39.Text = "入院病情";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(580, 7);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(56, 17);
            this.label46.TabIndex = 1225;
            this.label46.Text = "疾病编码";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(387, 7);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(140, 17);
            this.label47.TabIndex = 1224;
            this.label47.Text = "出　院　西　医　诊　断";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(294, 7);
        }
    }
}
