/*
 * Supplies WinForms helpers for a record screen: a thumbnail grid inside a Panel, ComboBox fillers
 * backed by the tb_dictmx table, and a static routine that flattens three DataRows into one
 * Hashtable for ZnGeneral.PrintQx. Images enter the grid through Panel_PicAdd, which lays out
 * 100x100 PictureBoxes five to a row. Selection is stored only as a FixedSingle border on one
 * PictureBox; Pic_Click sets it, and DelPic and PicView read it. Image paths travel as a
 * tab-separated string: PicCopy produces one and PicPanceAddAll consumes one. Both dictionary
 * methods query through the shared _runsqlcommon instance.
 */
namespace DaldeLin.Frm病历管理
{
    using ZnDatabaseConnection;
    using ZnDatabaseConnection.ZnPub;
    using System;
    using System.Collections;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
    using ZnCommon.ZnClass;
    using SkqExtensions;
    /// <summary>
    /// The picture methods expect every child of the Panel to be a PictureBox added by
    /// Panel_PicAdd, because they cast each child with "as" and use the result directly.
    /// </summary>
    public class ZnDzblClass
    {
        /// <summary>
        /// Query helper shared by both D_ysComBox overloads and DictSet. Each call returns a fresh
        /// DataTable, so no rows are cached between calls.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        #region -----------选择图片 添加到图片框--------
        /// <summary>
        /// Lets the user pick one file and appends it to the grid. If the dialog is cancelled,
        /// strPicpat stays empty and the panel is left unchanged.
        /// </summary>
        public void SelePic(Panel Panel_Pic)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            string strPicpat = "";
            // The first filter entry groups the common raster formats, and FilterIndex 1 (indices
            // start at 1) makes it the default. The wmf and ico types appear only in their own
            // entries and under all files.
            openFileDialog1.Filter = "图像文件(jpeg, gif, bmp, etc, wmf, ico.)|*.jpg;*.jpeg;*.gif;*.bmp;*.tif; *.tiff; *.png|jpeg 图像文件(*.jpg;*.jpeg)|*.jpg;*.jpeg |gif 图像文件(*.gif)|*.gif |bmp图像文件(*.bmp)|*.bmp|tiff图像文件(*.tif;*.tiff)|*.tif;*.tiff|png图像文件(*.png)| *.png |wmf图像文件(*.wmf)| *.wmf|ico图标文件(*.ico)| *.ico|所有文件(*.*)|*.*";
            // RestoreDirectory puts the process's current directory back after the dialog closes,
            // so relative paths used elsewhere still resolve as before.
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.FilterIndex = 1;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                strPicpat = openFileDialog1.FileName;
            }
            if (strPicpat != "")
            {
                Panel_PicAdd(Panel_Pic, strPicpat);
            }
        }
        /// <summary>
        /// Places a new thumbnail in the next grid slot, which is derived from the panel's current
        /// child count. Example with 7 existing children: column 7 % 5 = 2 gives Left 2*105+8 =
        /// 218, and row 7 / 5 = 1 gives Top 1*110+6 = 116. The 5 px horizontal gap and 10 px
        /// vertical gap come from the 105 and 110 strides around the 100 px boxes.
        /// </summary>
        public void Panel_PicAdd(Panel pname, string fname)
        {
            try
            {
                int pcount = pname.Controls.Count;
                // AutoScrollPosition is zero or negative once the panel has scrolled. Adding it
                // turns grid coordinates into current client coordinates, so a box added while
                // scrolled still lines up with the earlier ones.
                PictureBox picbox = new PictureBox
                {
                    Left = (pcount % 5) * 105 + 8 + pname.AutoScrollPosition.X,
                    Top = Convert.ToInt32(pcount / 5) * 110 + 6 + pname.AutoScrollPosition.Y,
                    Size = new System.Drawing.Size(100, 100),
                    TabStop = true,
                    ImageLocation = fname
                };
                // Only the Click handler has behaviour: it drives selection through Pic_Click.
                picbox.Click += Pic_Click;
                picbox.MouseEnter += Pic_MouseEnter;
                picbox.MouseLeave += pic_MouseLeave;
                // White is the unselected look, and Pic_Click restores it on every sibling.
                picbox.BackColor = System.Drawing.Color.White;
                // Opening the file as a Bitmap serves two purposes: it measures the image and
                // rejects non-image files. If the constructor throws, control jumps to the catch
                // before Controls.Add, so nothing is added.
                System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(fname);
                // An image larger than 100 px in either dimension is scaled down with its aspect
                // ratio kept, so 640x480 shows at 100x75. Smaller images are centred at their own
                // size and not enlarged.
                if (bitmap.Height > 100 || bitmap.Width > 100)
                {
                
                    picbox.SizeMode = PictureBoxSizeMode.Zoom;
                }
                else
                {
                    picbox.SizeMode = PictureBoxSizeMode.CenterImage;
                }
                // Add is the last step, so any earlier failure leaves the panel exactly as it was.
                pname.Controls.Add(picbox);
            }
            catch
            {

               // Every exception in the block, including a missing file, reaches this single
               // not-an-image message.
               SkqMess.Message("当前所选择文件不是 图片文件！");
            }
        }
        /// <summary>
        /// Rebuilds the grid from a tab-separated path list such as the one PicCopy returns.
        /// Example: "a.jpg\tb.png\t" splits into three entries, and the trailing empty entry is
        /// skipped. Paths whose files no longer exist are skipped silently instead of raising the
        /// error message.
        /// </summary>
        public void PicPanceAddAll(string strpicpath, Panel pan)
        {
            string[] strpicpaths = strpicpath.Split('\t');
            pan.Controls.Clear();
            for (int i = 0; i < strpicpaths.Length; i++)
            {
                string strpicpatn = strpicpaths[i];
                if (strpicpatn != "" && File.Exists(strpicpatn))
                {
                    Panel_PicAdd(pan, strpicpatn);               
                }
            }
        }
       public void Pic_MouseEnter(object sender, System.EventArgs e)
        {
        }
        public void pic_MouseLeave(object sender, System.EventArgs e)
        {
        }
        public void ButRpicAdd_Click(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Gives single selection within the clicked box's parent panel. Every sibling is reset to
        /// no border and a white background, then the sender gets a FixedSingle border and a
        /// PeachPuff background. The border style is the only selection marker the other methods
        /// test.
        /// </summary>
        public void Pic_Click(object sender, EventArgs e)
        {
            PictureBox _pix = null;
            _pix = sender as PictureBox;
            Panel panel = _pix.Parent as Panel;
            // The loop reuses _pix for each child, so the sender must be cast again afterwards.
            foreach (Control item in panel.Controls)
            {
                _pix = item as PictureBox;
                _pix.BorderStyle = BorderStyle.None;
                _pix.BackColor = System.Drawing.Color.White;
            }
            _pix = sender as PictureBox;
            _pix.BorderStyle = BorderStyle.FixedSingle;
            _pix.BackColor = System.Drawing.Color.PeachPuff;
        }
        public void PicDelect_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Deletes by rebuilding the grid. After the user confirms, it collects the paths of all
        /// unselected boxes, clears the panel and re-adds those paths, so the remaining thumbnails
        /// close up without gaps. Only the thumbnails are removed; files on disk are left alone.
        /// </summary>
        public  void DelPic(Panel pname)
        {
            if (SkqMess.MessageOKCancel("真的要删除该张图片吗？"))
            {
             
                ArrayList arrayList = new ArrayList();
                int index = 0;
                foreach (Control item in pname.Controls)
                {
                    PictureBox pix = item as PictureBox;
                    if (pix.BorderStyle != BorderStyle.FixedSingle)
                    {
                        arrayList.Add(pix.ImageLocation);
                    }
                    else
                    {
                        // The variable index counts selected boxes and is never used as a
                        // position.
                        index++;
                    }
                }
                // This check runs after the loop and before any change, so without a selection the
                // panel stays intact and the user is prompted.
                if (index == 0)
                {
                    SkqMess.Message("请选中图片后继续");
                    return;
                }
                // Re-adding through Panel_PicAdd recomputes every slot from zero and leaves all
                // boxes unselected. It also reopens each file, so a file that has disappeared
                // since it was first added shows the not-an-image message.
                pname.Controls.Clear();
                for (int i = 0; i < arrayList.Count; i++)
                {
                    Panel_PicAdd(pname, SkqConvert.ToStr(arrayList[i]));
                }
            }
        }
        /// <summary>
        /// Finds the first box with a FixedSingle border and passes its ImageLocation to
        /// znproc.MyClass.MyFunction.RunFile. If no box is selected, it prompts the user and
        /// returns without calling RunFile.
        /// </summary>
        public void PicView(Panel pname)
        {
            string filePath = "";
            int indexstat = 0;
            foreach (Control item in pname.Controls)
            {
                PictureBox pix = item as PictureBox;
                if (pix.BorderStyle == BorderStyle.FixedSingle)
                {
                    filePath = pix.ImageLocation;
                    // The value 1 records that a selection was found; this flag alone decides
                    // whether RunFile is called.
                    indexstat = 1;
                    break;
                }
            }
            if (indexstat == 0)
            {
                SkqMess.Message("请选中图片后继续");
                return;
            }
           znproc.MyClass.MyFunction.RunFile(filePath);
        } 
        public void ButRpicZoom_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Chooses the image folder on drive D when GetLogicalDrives lists it, otherwise on drive
        /// C. It creates the folder if it is missing and returns the path without a trailing
        /// separator. Example: with drives C:\ and D:\, the result is "D:\智能电子病历图片".
        /// </summary>
        public string PicPath(string pictype)
        {
            //获取驱动器盘符。
            string[] ss2 = System.IO.Directory.GetLogicalDrives();
            string strpath = "C:\\";
            
            for (int i = 0; i < ss2.Length; i++)
            {
                // GetLogicalDrives returns root strings in the form "D:\", so an exact string
                // comparison is enough to find drive D.
                if (ss2[i].ToString() == "D:\\")
                {
                    strpath = "D:\\";
                    break;
                }
            }
            
            strpath = strpath + "智能电子病历图片";

            // The existence check lets CreateDirectory run only on first use; later calls just
            // return the path.
            if (!System.IO.Directory.Exists(strpath))
            {
                System.IO.Directory.CreateDirectory(strpath);
            }
            return strpath;
        }
        /// <summary>
        /// 拷贝图片文件至图片目录
        /// </summary>
        public string PicCopy(string pictype,Panel pa)
        {
            // Copies each loaded thumbnail into the PicPath folder and repoints the box at the
            // copy. It then returns all paths in panel order, each followed by a tab. Images
            // already inside that folder are kept in place, with no second copy.
            string Strfilename = PicPath(pictype);
            string Strfilenames = "";
            string picofile = "";
            foreach (Control item in pa.Controls)
            {
                PictureBox pic = item as PictureBox;
                // Only boxes whose Image has loaded are considered for copying.
                if (pic.Image !=null)
                {
                    string picpath = pic.ImageLocation;
                    // Directory names are compared after ToUpper, so a difference only in letter
                    // case still counts as the same folder.
                    if (Path.GetDirectoryName(picpath).ToUpper() == Strfilename.ToUpper())
                    {
                        Strfilenames = picpath;
                    }
                    else
                    {
                        // The new name is the server time as year, month and day digits, then five
                        // fractional-second digits, then the source file's extension. The loop
                        // below asks again for a fresh time until the name is not already taken.
                        Strfilenames = Strfilename + "\\" + ZnGeneral.GetServerTime().ToString("yyyyMMddfffff") + Path.GetExtension(picpath) ;
                        while (File.Exists(Strfilenames))
                        {
                            Strfilenames = Strfilename + "\\" + ZnGeneral.GetServerTime().ToString("yyyyMMddfffff") + Path.GetExtension(picpath);
                        }
                        // The overwrite flag does not matter here, because the loop has already
                        // ensured the target name does not exist.
                        File.Copy(picpath, Strfilenames, true);
                        // Pointing ImageLocation at the copy makes a repeated PicCopy call see the
                        // file as already in the folder, so it is not copied twice.
                        pic.ImageLocation = Strfilenames;
                    }
                }
                // Every entry is followed by a tab, so the result ends with one. PicPanceAddAll
                // skips the empty entry that this trailing tab produces.
                picofile = picofile + Strfilenames + '\t';
            }
            return picofile;
        }
        #endregion
        /// <summary>
        /// Shows Frm.FrmCommbox for the given field name. On OK, it appends the current clipboard
        /// text to the TextBox, filling it if the box was empty. The value is read with
        /// Clipboard.GetText and not from the form object. Focus returns to the TextBox whether the
        /// dialog is confirmed or cancelled.
        /// </summary>
        public void B_Tedit(string fielname, TextBox textname)
        {
            Frm.FrmCommbox frmdict = new Frm.FrmCommbox(fielname);
            if (frmdict.ShowDialog() == DialogResult.OK)
            {
                if (textname.Text == "")
                {
                    textname.Text = Clipboard.GetText();
                }
                else
                {
                    textname.Text = textname.Text + Clipboard.GetText();
                }
            }
            textname.Focus();
        }
        public void D_ysComBox(ComboBox cb, string str)
        {
            // A null str becomes empty, and single quotes are doubled so the value stays inside
            // the SQL literal. Example: a'b becomes a''b. The ComboBox is cleared only after the
            // query returns.
            DataTable dt = _runsqlcommon.GetDataTableSql(string.Format("select dictname,dictread from tb_dictmx where [dictname]='{0}'", (str ?? "").Replace("'", "''")), "tb_dictmx");
            cb.Items.Clear();

            foreach (DataRow dr in dt.Rows)
            {
                cb.Items.Add(SkqConvert.ToStr(dr["dictread"]));
            }
        }
        /// <summary>
        /// 医师界面使用
        /// </summary>
        public void D_ysComBox(ComboBox cb)
        {
          // Fixed dictionary name used by the physician screen.
          D_ysComBox( cb,"13.医生");
        }

        public void DictSet(string sName, ComboBox mc)
        {
            // The dictionary name is passed to IniWriteN for tempconfig.ini before the modal
            // FrmA01dictset opens.
            DataPublic._znrw.IniWriteN("tempconfig.ini", "dictname", sName, "");
            FrmA01dictset frmpinyin = new FrmA01dictset();
            frmpinyin.ShowDialog();
            // The items are reloaded after the dialog closes, whatever its result, so the list
            // reflects any edits made in it. The name is quoted the same way as in D_ysComBox.
            mc.Items.Clear();
            DataTable dtax = _runsqlcommon.GetDataTableSql(string.Format("select dictread from tb_dictmx where dictname='{0}'", (sName ?? "").Replace("'", "''")), "tb_dictmx");
            if (dtax.Rows.Count > 0)
            {
                foreach (DataRow dr in dtax.Rows)
                {
                    mc.Items.Add(dr["dictread"]);
                }
            }
        }
        // 打印 病案首页
        #region 打印
        public static void Prt病历首页(DataRow drBlfzxx1, DataRow drBlfzxx2, DataRow drBlfzxx3)
        {
            // The payment type is trimmed and, when hs_flz has it, replaced by its numeric code.
            // Example: "全自费" becomes "7". A value missing from the table is passed through
            // unchanged, as GetHsValue also does.
            string flz = SkqConvert.ToStrTrim(drBlfzxx1["blfffs"]);
            Hashtable hs_flz = new Hashtable()
            {
                {"本市城镇职工基本医疗保险",1},
                {"外埠城镇职工基本医疗保险",1},
                {"本市城乡居民基本医疗保险",2},
                {"外埠城镇居民基本医疗保险",2},
                {"本市新型农村合作医疗",3},
                {"外埠新型农村合作医疗",3},
                {"贫困救助",4},
                {"商业医疗保险",5},
                {"全公费",6},
                {"全自费",7},
                {"其他社会保险",8},
                {"其他",9}
            };
            if (hs_flz.ContainsKey(flz))
            {
                flz = SkqConvert.ToStr(hs_flz[flz]);
            }
            // The labels for the 婚姻 field come from this table, looked up by xx_hyzk.
            Hashtable hs_哈希表 = new Hashtable()
            {
                {"未婚",1},
                {"已婚",2},
                {"丧偶",3},
                {"离婚",4},
                {"其他",9},

            };
            Hashtable hs_ryjj = new Hashtable()
            {
                {"急诊",1},
                {"门诊",2},
                {"其他医疗机构转入",3},
                {"其他",9}
            };
            Hashtable hs_血型 = new Hashtable()
            {
                { "A",1},
                { "B",2},
                { "O",3},
                { "AB",4},
                { "不详",5},
                { "未查",6}

            };
            Hashtable hs_RH = new Hashtable()
            {
                {"阴",1},
                {"阳",2},
                {"不详",3},
                {"未查",4}
            };
            Hashtable hs_性别 = new Hashtable()
            {
                {"男",1},
                {"女",2}
            };
            Hashtable hs_是否 = new Hashtable()
            {
                {"是",1},
                {"否",2}
            };
            Hashtable hs_质控 = new Hashtable()
            {
                {"甲",1},
                {"乙",2},
                {"丙" ,3}
            };
            // Unlike the other tables, this one holds double values (1.1, 1.2). The text that gets
            // printed therefore depends on how SkqConvert.ToStr formats a double.
            Hashtable hs_zylb = new Hashtable()
            {
                {"中医",1.1},
                {"民族医",1.2},
                {"中西医",2},
                {"西医",3}
            };
            Hashtable hs_lcljszqk = new Hashtable()
            {
                {"中医",1},
                {"西医",2},
                {"否",3}
            };
            Hashtable hs_zysf = new Hashtable()
            {
                {"是",1},
                {"否",2}
            };
            Hashtable hs_zyzy = new Hashtable()
            {
                {"是",1},
                {"否",2}
            };
            Hashtable hs_zyzjs = new Hashtable()
            {
                {"是" ,1},
                {"否" ,2}
            };
            Hashtable hs_bzcf = new Hashtable()
            {
                {"是" ,1},
                {"否" ,2}
            };
            // Collects every field under its Chinese label. Hashtable.Add throws on a duplicate
            // key, so each label may be added only once per call, including on every branch below.
            Hashtable hs = new Hashtable();
            //++++++++++++++++ part 1++++++++++++++++++++++++++++
            hs.Add("住院号", SkqConvert.ToStr(drBlfzxx1["XX_ZYH"]));

            hs.Add("床位号",SkqConvert.ToStr(drBlfzxx1["XX_CWH"]));

            hs.Add("医疗机构", SkqConvert.ToStr(drBlfzxx1["YLJG"]));

            hs.Add("组织机构代码", SkqConvert.ToStr(drBlfzxx1["ZZJGDM"]));

            hs.Add("医疗付费方式", flz);

            hs.Add("健康卡号", SkqConvert.ToStr(drBlfzxx1["sq_sfdm"]));

            hs.Add("住院次数", SkqConvert.ToStr(drBlfzxx1["xx_zycs"]));

            hs.Add("病案号", SkqConvert.ToStr(drBlfzxx1["xx_bah"]));

            hs.Add("姓名", SkqConvert.ToStr(drBlfzxx1["xx_xm"]));

            hs.Add("性别", GetHsValue(hs_性别, SkqConvert.ToStr(drBlfzxx1["xx_xb"])));

            // Two spaces are appended so the substrings at offsets 0, 5 and 8 can be taken from a
            // value laid out as yyyy?MM?dd, giving yyyy年MM月dd日. A null value becomes "  ", which
            // is too short. Substring then throws, and the catch keeps the raw value.
            string strcsrq = drBlfzxx1["xx_csrq"]?.ToString() + "  ";
            try
            {
                strcsrq = string.Format("{0}年{1}月{2}日", strcsrq.Substring(0, 4), strcsrq.Substring(5, 2), strcsrq.Substring(8, 2));
            }
            catch (Exception)
            {
                strcsrq = SkqConvert.ToStr(drBlfzxx1["xx_csrq"]);
            }          
            hs.Add("出生日期", strcsrq);

            hs.Add("年龄", SkqConvert.ToStr(drBlfzxx1["xx_nl"]));

            hs.Add("国籍", SkqConvert.ToStr(drBlfzxx1["xx_gj"]));

            hs.Add("不足周岁年龄", SkqConvert.ToStr(drBlfzxx1["xx_nly"]));

            hs.Add("新生儿出生体重", SkqConvert.ToStr(drBlfzxx1["xx_xsrcstz"]));

            hs.Add("新生儿入院体重", SkqConvert.ToStr(drBlfzxx1["xx_xsrrytz"]));

            hs.Add("出生地", SkqConvert.ToStr(drBlfzxx1["xx_csd"]));

            hs.Add("籍贯", SkqConvert.ToStr(drBlfzxx1["xx_jg"]));

            hs.Add("民族", SkqConvert.ToStr(drBlfzxx1["xx_mc"]));

            hs.Add("身份证号", SkqConvert.ToStr(drBlfzxx1["xx_sfz"]));

            hs.Add("职业", SkqConvert.ToStr(drBlfzxx1["xx_zy"]));

            hs.Add("婚姻", GetHsValue(hs_哈希表, SkqConvert.ToStr(drBlfzxx1["xx_hyzk"])));

            hs.Add("现住址", SkqConvert.ToStr(drBlfzxx1["xx_xzz"]));

            hs.Add("现电话", SkqConvert.ToStr(drBlfzxx1["xx_xdh"]));

            hs.Add("现邮编", SkqConvert.ToStr(drBlfzxx1["xx_xyb"]));

            hs.Add("户口地址", SkqConvert.ToStr(drBlfzxx1["xx_hkdz"]));

            hs.Add("户口地邮编", SkqConvert.ToStr(drBlfzxx1["xx_hkyb"]));

            hs.Add("工作单位及地址", SkqConvert.ToStr(drBlfzxx1["xx_gzdwdz"]));

            hs.Add("工作单位电话", SkqConvert.ToStr(drBlfzxx1["xx_gzdh"]));

            hs.Add("工作单位邮编", SkqConvert.ToStr(drBlfzxx1["xx_gzyb"]));

            hs.Add("联系人姓名", SkqConvert.ToStr(drBlfzxx1["xx_lxrxm"]));

            hs.Add("联系人关系", SkqConvert.ToStr(drBlfzxx1["xx_lxrgx"]));

            hs.Add("联系人地址", SkqConvert.ToStr(drBlfzxx1["xx_lxrdz"]));

            hs.Add("联系人电话", SkqConvert.ToStr(drBlfzxx1["xx_lxrdh"]));

            hs.Add("入院途径", GetHsValue(hs_ryjj,SkqConvert.ToStr(drBlfzxx1["xx_rytj"])));

            strcsrq = drBlfzxx1["xx_ryrq"]?.ToString() + "  ";

            // Admission and discharge times go into the table raw, without the year-month-day
            // reformatting applied to birth date.
            hs.Add("入院时间", SkqConvert.ToStr(drBlfzxx1["xx_ryrq"]));

            hs.Add("入院科别", SkqConvert.ToStr(drBlfzxx1["xx_rykb"]));

            hs.Add("入院病房", SkqConvert.ToStr(drBlfzxx1["xx_rybs"]));

            hs.Add("转科科别", SkqConvert.ToStr(drBlfzxx1["xx_zkkb"]));

            hs.Add("出院时间", SkqConvert.ToStr(drBlfzxx1["xx_cyrq"]));

            hs.Add("出院科别", SkqConvert.ToStr(drBlfzxx1["xx_cykb"]));

            hs.Add("出院病房", SkqConvert.ToStr(drBlfzxx1["xx_cybs"]));

            hs.Add("住院天数", SkqConvert.ToStr(drBlfzxx1["xx_zyts"]));

            hs.Add("门急诊诊断1", SkqConvert.ToStr(drBlfzxx1["xx_mjzzd"]));

            hs.Add("门急诊诊断2", SkqConvert.ToStr(drBlfzxx1["xx_ryzd"]));

            hs.Add("上柜号", SkqConvert.ToStr(drBlfzxx1["xx_sgh"]));

            hs.Add("治疗类别", GetHsValue(hs_zylb, SkqConvert.ToStr(drBlfzxx1["zllb"])));

            hs.Add("中医诊断名称", SkqConvert.ToStr(drBlfzxx1["zymjzzdmc"]));

            hs.Add("中医诊断编码", SkqConvert.ToStr(drBlfzxx1["zymjzzdbm"]));

            hs.Add("实施临床路径", GetHsValue(hs_lcljszqk, SkqConvert.ToStr(drBlfzxx1["lclj"])));

            hs.Add("使用中药制剂", GetHsValue(hs_zysf, SkqConvert.ToStr(drBlfzxx1["zyzj"])));

            hs.Add("使用中医诊疗设备", GetHsValue(hs_zyzy, SkqConvert.ToStr(drBlfzxx1["zyzlsb"])));

            hs.Add("使用中医诊疗技术", GetHsValue(hs_zyzjs,SkqConvert.ToStr(drBlfzxx1["zyzljs"])));

            hs.Add("辨证施护", GetHsValue(hs_bzcf,SkqConvert.ToStr(drBlfzxx1["bzsf"])));

            hs.Add("出院状态", SkqConvert.ToStr(drBlfzxx1["XX_XPH"]));

            hs.Add("抢救次数", SkqConvert.ToStr(drBlfzxx1["QJCS"]));
            // These address parts are trimmed with ToStrTrim. 出生地_县 and 籍贯_市 reuse columns that
            // were also added untrimmed above under 出生地 and 籍贯.
            hs.Add("出生地_省", SkqConvert.ToStrTrim(drBlfzxx1["CSD_SHENG"]));
            hs.Add("出生地_市", SkqConvert.ToStrTrim(drBlfzxx1["CSD_SHI"]));
            hs.Add("出生地_县", SkqConvert.ToStrTrim(drBlfzxx1["xx_csd"]));
            hs.Add("籍贯_省", SkqConvert.ToStrTrim(drBlfzxx1["JG_SHENG"]));
            hs.Add("籍贯_市", SkqConvert.ToStrTrim(drBlfzxx1["XX_JG"]));
            hs.Add("现住址_省", SkqConvert.ToStrTrim(drBlfzxx1["XZZ_SHENG"]));
            hs.Add("现住址_市", SkqConvert.ToStrTrim(drBlfzxx1["XZZ_SHI"]));
            hs.Add("现住址_县", SkqConvert.ToStrTrim(drBlfzxx1["XZZ_XIAN"]));
            hs.Add("户口地址_省", SkqConvert.ToStrTrim(drBlfzxx1["HKDZ_SHENG"]));
            hs.Add("户口地址_市", SkqConvert.ToStrTrim(drBlfzxx1["HKDZ_SHI"]));
            hs.Add("户口地址_县", SkqConvert.ToStrTrim(drBlfzxx1["HKDZ_XIAN"]));

            //++++++++++++++++ part 2++++++++++++++++++++++++++++
            string[] strarry1 = SkqConvert.ToStr(drBlfzxx2["xx_cy11"]).Split('\t');
            // If the first discharge diagnosis splits into fewer than three tab-separated parts,
            // the record is treated as unsaved. The user is prompted and the method returns before
            // printing.
            if (strarry1.Length < 3)
            {
                SkqMess.Message("请保存后继续！");
                return;
            }
            // Each of the 23 columns xx_cy11 through xx_cy33 is split on tabs into three parts,
            // stored as 出院诊断NN_1 to _3 with NN running from 01 to 23.
            hs.Add("出院诊断01_1", strarry1[0]);
            hs.Add("出院诊断01_2", strarry1[1]);
            hs.Add("出院诊断01_3", strarry1[2]);
            strarry1 = SkqConvert.ToStr(drBlfzxx2["xx_cy12"]).Split('\t');
            hs.Add("出院诊断02_1", strarry1[0]);
            hs.Add("出院诊断02_2", strarry1[1]);
            hs.Add("出院诊断02_3", strarry1[2]);
            strarry1 = SkqConvert.ToStr(drBlfzxx2["xx_cy13"]).Split('\t');
            hs.Add("出院诊断03_1", strarry1[0]);
            hs.Add("出院诊断03_2", strarry1[1]);
            hs.Add("出院诊断03_3", strarry1[2]);
            strarry1 = SkqConvert.ToStr(drBlfzxx2["xx_cy14"]).Split('\t');
            hs.Add("出院诊断04_1", strarry1[0]);
            hs.Add("出院诊断04_2", strarry1[1]);
            hs.Add("出院诊断04_3", strarry1[2]);
            strarry1 = SkqConvert.ToStr(drBlfzxx2["xx_cy15"]).Split('\t');
            hs.Add("出院诊断05_1", strarry1[0]);
            hs.Add("出院诊断05_2", strarry1[1]);
            hs.Add("出院诊断05_3", strarry1[2]);
            strarry1 = SkqConvert.ToStr(drBlfzxx2["xx_cy16"]).Split('\t');
            hs.Add("出院诊断06_1", strarry1[0]);
            hs.Add("出院诊断06_2", strarry1[1]);
            hs.Add("出院诊断06_3", strarry1[2]);
            strarry1 = SkqConvert.ToStr(drBlfzxx2["xx_cy17"]).Split('\t');
            hs.Add("出院诊断07_1", strarry1[0]);
            hs.Add("出院诊断07_2", strarry1[1]);
            hs.Add("出院诊断07_3", strarry1[2]);
            strarry1 = SkqConvert.ToStr(drBlfzxx2["xx_cy18"]).Split('\t');
            hs.Add("出院诊断08_1", strarry1[0]);
            hs.Add("出院诊断08_2", strarry1[1]);
            hs.Add("出院诊断08_3", strarry1[2]);
            strarry1 = SkqConvert.ToStr(drBlfzxx2["xx_cy19"]).Split('\t');
            hs.Add("出院诊断09_1", strarry1[0]);
            hs.Add("出院诊断09_2", strarry1[1]);
            hs.Add("出院诊断09_3", strarry1[2]);
            strarry1 = SkqConvert.ToStr(drBlfzxx2["xx_cy20"]).Split('\t');
            hs.Add("出院诊断10_1", strarry1[0]);
            hs.Add("出院诊断10_2", strarry1[1]);
            hs.Add("出院诊断10_3", strarry1[2]);
            strarry1 = SkqConvert.ToStr(drBlfzxx2["xx_cy21"]).Split('\t');
            hs.Add("出院诊断11_1", strarry1[0]);
            hs.Add("出院诊断11_2", strarry1[1]);
            hs.Add("出院诊断11_3", strarry1[2]);
            strarry1 = SkqConvert.ToStr(drBlfzxx2["xx_cy22"]).Split('\t');
            hs.Add("出院诊断12_1", strarry1[0]);
            hs.Add("出院诊断12_2", strarry1[1]);
            hs.Add("出院诊断12_3", strarry1[2]);
            strarry1 = SkqConvert.ToStr(drBlfzxx2["xx_cy23"]).Split('\t');
            hs.Add("出院诊断13_1", strarry1[0]);
            hs.Add("出院诊断13_2", strarry1[1]);
            hs.Add("出院诊断13_3", strarry1[2]);
            strarry1 = SkqConvert.ToStr(drBlfzxx2["xx_cy24"]).Split('\t');
            hs.Add("出院诊断14_1", strarry1[0]);
            hs.Add("出院诊断14_2", strarry1[1]);
            hs.Add("出院诊断14_3", strarry1[2]);
            strarry1 = SkqConvert.ToStr(drBlfzxx2["xx_cy25"]).Split('\t');
            hs.Add("出院诊断15_1", strarry1[0]);
            hs.Add("出院诊断15_2", strarry1[1]);
            hs.Add("出院诊断15_3", strarry1[2]);
            strarry1 = SkqConvert.ToStr(drBlfzxx2["xx_cy26"]).Split('\t');
            hs.Add("出院诊断16_1", strarry1[0]);
            hs.Add("出院诊断16_2", strarry1[1]);
            hs.Add("出院诊断16_3", strarry1[2]);
            strarry1 = SkqConvert.ToStr(drBlfzxx2["xx_cy27"]).Split('\t');
            hs.Add("出院诊断17_1", strarry1[0]);
            hs.Add("出院诊断17_2", strarry1[1]);
            hs.Add("出院诊断17_3", strarry1[2]);
            strarry1 = SkqConvert.ToStr(drBlfzxx2["xx_cy28"]).Split('\t');
            hs.Add("出院诊断18_1", strarry1[0]);
            hs.Add("出院诊断18_2", strarry1[1]);
            hs.Add("出院诊断18_3", strarry1[2]);
            strarry1 = SkqConvert.ToStr(drBlfzxx2["xx_cy29"]).Split('\t');
            hs.Add("出院诊断19_1", strarry1[0]);
            hs.Add("出院诊断19_2", strarry1[1]);
            hs.Add("出院诊断19_3", strarry1[2]);
            strarry1 = SkqConvert.ToStr(drBlfzxx2["xx_cy30"]).Split('\t');
            hs.Add("出院诊断20_1", strarry1[0]);
            hs.Add("出院诊断20_2", strarry1[1]);
            hs.Add("出院诊断20_3", strarry1[2]);
            strarry1 = SkqConvert.ToStr(drBlfzxx2["xx_cy31"]).Split('\t');
            hs.Add("出院诊断21_1", strarry1[0]);
            hs.Add("出院诊断21_2", strarry1[1]);
            hs.Add("出院诊断21_3", strarry1[2]);
            strarry1 = SkqConvert.ToStr(drBlfzxx2["xx_cy32"]).Split('\t');
            hs.Add("出院诊断22_1", strarry1[0]);
            hs.Add("出院诊断22_2", strarry1[1]);
            hs.Add("出院诊断22_3", strarry1[2]);
            strarry1 = SkqConvert.ToStr(drBlfzxx2["xx_cy33"]).Split('\t');
            hs.Add("出院诊断23_1", strarry1[0]);
            hs.Add("出院诊断23_2", strarry1[1]);
            hs.Add("出院诊断23_3", strarry1[2]);

            // The injury field is read as two tab-separated parts; the pathology field below is
            // read as four.
            strarry1 = SkqConvert.ToStr(drBlfzxx2["xx_sszdmc"]).Split('\t');
            hs.Add("损伤因素1", strarry1[0]);
            hs.Add("损伤因素2", strarry1[1]);

            strarry1 = SkqConvert.ToStr(drBlfzxx2["xx_blzd"]).Split('\t');
            hs.Add("病理诊断1", strarry1[0]);
            hs.Add("病理诊断2", strarry1[1]);
            hs.Add("病理诊断3", strarry1[2]);
            hs.Add("病理诊断4", strarry1[3]);
            // The allergy text follows a numbered-prefix scheme. An empty value gives two blanks,
            // and exactly "1.无" gives code "1". Anything else gives code "2", plus the text with
            // its "2.有，过敏药物：" prefix removed. Example: "2.有，过敏药物：X" gives "2" and "X".
            string strgm = SkqConvert.ToStr(drBlfzxx2["xx_ywgm_lr"]);
            if (string.IsNullOrEmpty(strgm))
            {
                hs.Add("药物过敏1", "");
                hs.Add("药物过敏2", "");
            }
            else if (strgm == "1.无")
            {
                hs.Add("药物过敏1", "1");
                hs.Add("药物过敏2", "");
            }
            else
            {
                hs.Add("药物过敏1", "2");
                hs.Add("药物过敏2", strgm.Replace("2.有，过敏药物：", ""));
            }

            hs.Add("血型", GetHsValue(hs_血型, SkqConvert.ToStr(drBlfzxx2["xx_xx"])));

            hs.Add("RH", GetHsValue(hs_RH, SkqConvert.ToStr(drBlfzxx2["xx_rh"])));

            hs.Add("科主任", SkqConvert.ToStr(drBlfzxx2["xx_kzr"]));

            hs.Add("主任医师", SkqConvert.ToStr(drBlfzxx2["xx_zfrys"]));


            hs.Add("主治医师", SkqConvert.ToStr(drBlfzxx2["BAZZYS"]));

            hs.Add("住院医师", SkqConvert.ToStr(drBlfzxx2["BAZYYS"]));


            hs.Add("责任护士", SkqConvert.ToStr(drBlfzxx2["xx_zrfs"]));

            hs.Add("进修医师", SkqConvert.ToStr(drBlfzxx2["xx_jxys"]));

            hs.Add("实习医师", SkqConvert.ToStr(drBlfzxx2["xx_xsys"]));

            hs.Add("编码员", SkqConvert.ToStr(drBlfzxx2["xx_bmy"]));

            hs.Add("病案质量", GetHsValue(hs_质控, SkqConvert.ToStr(drBlfzxx2["xx_bazl"])));

            hs.Add("质控医师", SkqConvert.ToStr(drBlfzxx2["xx_zkys"]));

            hs.Add("质控护士", SkqConvert.ToStr(drBlfzxx2["xx_zkfs"]));


            // The quality-control date uses the same padded-substring formatting as the birth
            // date, with the same fallback to the raw value.
            strcsrq = drBlfzxx2["xx_zkrq"]?.ToString() + "  "; 
            try
            {
                strcsrq = string.Format("{0}年{1}月{2}日", strcsrq.Substring(0, 4), strcsrq.Substring(5, 2), strcsrq.Substring(8, 2));
            }
            catch (Exception)
            {
                strcsrq = SkqConvert.ToStr(drBlfzxx2["xx_zkrq"]);
            }
            hs.Add("质控日期", strcsrq);

            hs.Add("死亡患者尸检", GetHsValue(hs_是否, SkqConvert.ToStr(drBlfzxx2["xx_swfzsj"])));
            //+++++++++++++++++++++++ part 3++++++++++++++++++

            strarry1 = SkqConvert.ToStr(drBlfzxx3["xx_ss01"]).Split('\t');
            // Eight surgery columns, xx_ss01 through xx_ss08, are each split on tabs into ten
            // parts, stored as 手术NN_0 to 手术NN_9.
            hs.Add("手术01_0", strarry1[0]);
            hs.Add("手术01_1", strarry1[1]);
            hs.Add("手术01_2", strarry1[2]);
            hs.Add("手术01_3", strarry1[3]);
            hs.Add("手术01_4", strarry1[4]);
            hs.Add("手术01_5", strarry1[5]);
            hs.Add("手术01_6", strarry1[6]);
            hs.Add("手术01_7", strarry1[7]);
            hs.Add("手术01_8", strarry1[8]);
            hs.Add("手术01_9", strarry1[9]);
            strarry1 = SkqConvert.ToStr(drBlfzxx3["xx_ss02"]).Split('\t');
            hs.Add("手术02_0", strarry1[0]);
            hs.Add("手术02_1", strarry1[1]);
            hs.Add("手术02_2", strarry1[2]);
            hs.Add("手术02_3", strarry1[3]);
            hs.Add("手术02_4", strarry1[4]);
            hs.Add("手术02_5", strarry1[5]);
            hs.Add("手术02_6", strarry1[6]);
            hs.Add("手术02_7", strarry1[7]);
            hs.Add("手术02_8", strarry1[8]);
            hs.Add("手术02_9", strarry1[9]);
            strarry1 = SkqConvert.ToStr(drBlfzxx3["xx_ss03"]).Split('\t');
            hs.Add("手术03_0", strarry1[0]);
            hs.Add("手术03_1", strarry1[1]);
            hs.Add("手术03_2", strarry1[2]);
            hs.Add("手术03_3", strarry1[3]);
            hs.Add("手术03_4", strarry1[4]);
            hs.Add("手术03_5", strarry1[5]);
            hs.Add("手术03_6", strarry1[6]);
            hs.Add("手术03_7", strarry1[7]);
            hs.Add("手术03_8", strarry1[8]);
            hs.Add("手术03_9", strarry1[9]);
            strarry1 = SkqConvert.ToStr(drBlfzxx3["xx_ss04"]).Split('\t');
            hs.Add("手术04_0", strarry1[0]);
            hs.Add("手术04_1", strarry1[1]);
            hs.Add("手术04_2", strarry1[2]);
            hs.Add("手术04_3", strarry1[3]);
            hs.Add("手术04_4", strarry1[4]);
            hs.Add("手术04_5", strarry1[5]);
            hs.Add("手术04_6", strarry1[6]);
            hs.Add("手术04_7", strarry1[7]);
            hs.Add("手术04_8", strarry1[8]);
            hs.Add("手术04_9", strarry1[9]);
            strarry1 = SkqConvert.ToStr(drBlfzxx3["xx_ss05"]).Split('\t');
            hs.Add("手术05_0", strarry1[0]);
            hs.Add("手术05_1", strarry1[1]);
            hs.Add("手术05_2", strarry1[2]);
            hs.Add("手术05_3", strarry1[3]);
            hs.Add("手术05_4", strarry1[4]);
            hs.Add("手术05_5", strarry1[5]);
            hs.Add("手术05_6", strarry1[6]);
            hs.Add("手术05_7", strarry1[7]);
            hs.Add("手术05_8", strarry1[8]);
            hs.Add("手术05_9", strarry1[9]);
            strarry1 = SkqConvert.ToStr(drBlfzxx3["xx_ss06"]).Split('\t');
            hs.Add("手术06_0", strarry1[0]);
            hs.Add("手术06_1", strarry1[1]);
            hs.Add("手术06_2", strarry1[2]);
            hs.Add("手术06_3", strarry1[3]);
            hs.Add("手术06_4", strarry1[4]);
            hs.Add("手术06_5", strarry1[5]);
            hs.Add("手术06_6", strarry1[6]);
            hs.Add("手术06_7", strarry1[7]);
            hs.Add("手术06_8", strarry1[8]);
            hs.Add("手术06_9", strarry1[9]);
            strarry1 = SkqConvert.ToStr(drBlfzxx3["xx_ss07"]).Split('\t');
            hs.Add("手术07_0", strarry1[0]);
            hs.Add("手术07_1", strarry1[1]);
            hs.Add("手术07_2", strarry1[2]);
            hs.Add("手术07_3", strarry1[3]);
            hs.Add("手术07_4", strarry1[4]);
            hs.Add("手术07_5", strarry1[5]);
            hs.Add("手术07_6", strarry1[6]);
            hs.Add("手术07_7", strarry1[7]);
            hs.Add("手术07_8", strarry1[8]);
            hs.Add("手术07_9", strarry1[9]);
            strarry1 = SkqConvert.ToStr(drBlfzxx3["xx_ss08"]).Split('\t');
            hs.Add("手术08_0", strarry1[0]);
            hs.Add("手术08_1", strarry1[1]);
            hs.Add("手术08_2", strarry1[2]);
            hs.Add("手术08_3", strarry1[3]);
            hs.Add("手术08_4", strarry1[4]);
            hs.Add("手术08_5", strarry1[5]);
            hs.Add("手术08_6", strarry1[6]);
            hs.Add("手术08_7", strarry1[7]);
            hs.Add("手术08_8", strarry1[8]);
            hs.Add("手术08_9", strarry1[9]);

            // The first character of the leave-mode text picks the branch. Codes 1, 4, 5 and 9
            // store only the code, 2 fills 离院方式2, and 3 fills 离院方式3, in each case with the text
            // after the matching prefix. Empty or unknown values leave all three keys blank. Every
            // path adds all three keys. Example: "2.医嘱转院，拟接收医疗机构名称：Y" gives "2", "Y" and "".
            strgm = SkqConvert.ToStr(drBlfzxx3["xx_lrfs"]);
            if (string.IsNullOrEmpty(strgm))
            {
                hs.Add("离院方式1", "");
                hs.Add("离院方式2", "");
                hs.Add("离院方式3", "");
            }
            else
            {
                string strzd = strgm.Substring(0, 1);
                if (strzd == "1" || strzd == "4" || strzd == "5" || strzd == "9")
                {
                    hs.Add("离院方式1", strzd);
                    hs.Add("离院方式2", "");
                    hs.Add("离院方式3", "");
                }
                else if (strzd == "2")
                {
                    hs.Add("离院方式1", strzd);
                    hs.Add("离院方式2", strgm.Replace("2.医嘱转院，拟接收医疗机构名称：", ""));
                    hs.Add("离院方式3", "");
                }

                else if (strzd == "3")
                {
                    hs.Add("离院方式1", strzd);
                    hs.Add("离院方式2", "");
                    hs.Add("离院方式3", strgm.Replace("3.医嘱转社区卫生服务机构/乡镇卫生院，拟接收医疗机构名称：", ""));
                }

                else
                {
                    hs.Add("离院方式1", "");
                    hs.Add("离院方式2", "");
                    hs.Add("离院方式3", "");
                }

            }


            // Uses the same two-key scheme as the allergy field, with the prefix "2.有，目的："
            // stripped from the detail text.
            strgm = SkqConvert.ToStr(drBlfzxx3["xx_sfycy"]);
            if (string.IsNullOrEmpty(strgm))
            {
                hs.Add("是否有出院1", "");
                hs.Add("是否有出院2", "");
            }
            else if (strgm == "1.无")
            {
                hs.Add("是否有出院1", "1");
                hs.Add("是否有出院2", "");
            }
            else
            {
                hs.Add("是否有出院1", "2");
                hs.Add("是否有出院2", strgm.Replace("2.有，目的：", ""));
            }

            // Six tab-separated parts, stored in order as 颅脑损伤患者1 to 6.
            strarry1 = SkqConvert.ToStr(drBlfzxx3["xx_llssfz"]).Split('\t');
            hs.Add("颅脑损伤患者1", strarry1[0]);
            hs.Add("颅脑损伤患者2", strarry1[1]);
            hs.Add("颅脑损伤患者3", strarry1[2]);
            hs.Add("颅脑损伤患者4", strarry1[3]);
            hs.Add("颅脑损伤患者5", strarry1[4]);
            hs.Add("颅脑损伤患者6", strarry1[5]);

            // Each fee column is split on tabs into a fixed number of parts: total 2,
            // comprehensive service 6, diagnosis 4, treatment 5, TCM 11, Western drug 2, Chinese
            // drug 3, blood 5 and consumables 3. 康复类 and 其他类 are stored whole.
            strarry1 = SkqConvert.ToStr(drBlfzxx3["xx_f_hj"]).Split('\t');
            hs.Add("总费用1", strarry1[0]);
            hs.Add("总费用2", strarry1[1]);

            strarry1 = SkqConvert.ToStr(drBlfzxx3["xx_f_zh"]).Split('\t');
            hs.Add("综合医疗服务类1", strarry1[0]);
            hs.Add("综合医疗服务类2", strarry1[1]);
            hs.Add("综合医疗服务类3", strarry1[2]);
            hs.Add("综合医疗服务类4", strarry1[3]);
            // Parts 4 and 5 of the comprehensive-service column go under sub-keys 1_1 and 1_2
            // rather than continuing the 1 to 4 numbering.
            hs.Add("综合医疗服务类1_1", strarry1[4]);
            hs.Add("综合医疗服务类1_2", strarry1[5]);

            strarry1 = SkqConvert.ToStr(drBlfzxx3["xx_f_zdl"]).Split('\t');
            hs.Add("诊断类1", strarry1[0]);
            hs.Add("诊断类2", strarry1[1]);
            hs.Add("诊断类3", strarry1[2]);
            hs.Add("诊断类4", strarry1[3]);

            strarry1 = SkqConvert.ToStr(drBlfzxx3["xx_f_zlf"]).Split('\t');
            hs.Add("治疗类1", strarry1[0]);
            hs.Add("治疗类2", strarry1[1]);
            hs.Add("治疗类3", strarry1[2]);
            hs.Add("治疗类4", strarry1[3]);
            hs.Add("治疗类5", strarry1[4]);

            hs.Add("康复类", SkqConvert.ToStr(drBlfzxx3["xx_f_kff"]));





            strarry1 = SkqConvert.ToStr(drBlfzxx3["xx_f_zy"]).Split('\t');
            // The eleven TCM fee parts are mapped by position, so their order in the stored column
            // must match this key order.
            hs.Add("中医类_中医治疗", strarry1[0]);
            hs.Add("中医类_中医诊断", strarry1[1]);
            hs.Add("中医类_中医处治", strarry1[2]);
            hs.Add("中医类_中医骨伤", strarry1[3]);
            hs.Add("中医类_针刺与灸法", strarry1[4]);
            hs.Add("中医类_中医推拿治疗", strarry1[5]);
            hs.Add("中医类_中医肛肠治疗", strarry1[6]);
            hs.Add("中医类_中医特殊治疗", strarry1[7]);
            hs.Add("中医类_中医其他", strarry1[8]);
            hs.Add("中医类_中药特殊调配加工", strarry1[9]);
            hs.Add("中医类_辨证施膳", strarry1[10]);



            strarry1 = SkqConvert.ToStr(drBlfzxx3["xx_f_xy"]).Split('\t');
            hs.Add("西药类1", strarry1[0]);
            hs.Add("西药类2", strarry1[1]);
            strarry1 = SkqConvert.ToStr(drBlfzxx3["xx_f_zcy"]).Split('\t');
            hs.Add("中药类1", strarry1[0]);
            hs.Add("中药类2", strarry1[1]);
            hs.Add("中药类3", strarry1[2]);
            strarry1 = SkqConvert.ToStr(drBlfzxx3["xx_f_sx"]).Split('\t');
            hs.Add("血液和血液制品类1", strarry1[0]);
            hs.Add("血液和血液制品类2", strarry1[1]);
            hs.Add("血液和血液制品类3", strarry1[2]);
            hs.Add("血液和血液制品类4", strarry1[3]);
            hs.Add("血液和血液制品类5", strarry1[4]);
            strarry1 = SkqConvert.ToStr(drBlfzxx3["xx_f_ss"]).Split('\t');
            hs.Add("耗材类1", strarry1[0]);
            hs.Add("耗材类2", strarry1[1]);
            hs.Add("耗材类3", strarry1[2]);
            hs.Add("其他类", SkqConvert.ToStr(drBlfzxx3["xx_f_qt"]));
            // Hands the completed table to ZnGeneral.PrintQx under the name "Prt病历首页", together
            // with an empty DataTable and "FrmTool4".
            ZnGeneral.PrintQx("Prt病历首页", hs, new DataTable(), "", "FrmTool4");
        }
        #endregion
        #region 哈希表取值
        /// <summary>
        /// Returns the mapped code as a string when the key exists; otherwise it returns the key
        /// itself. Example: with hs_性别, "女" gives "2", while "未知" or "" comes back unchanged.
        /// </summary>
        private static string GetHsValue(Hashtable hs,string strKey)
        {
            string strValue = strKey;
            if (hs.ContainsKey(strKey))
            {
                strValue = SkqConvert.ToStr(hs[strKey]);
            }
            return strValue;
        }
        #endregion
        /// <summary>
        /// 首页共用方法
        /// </summary>
        public static void SetTs(DataRow drTb_blfzxx1, ToolStripLabel tsl)
        {
            // The name, sex and age are separated by full-width ideographic spaces. The DataRow
            // values are formatted directly, so DBNull shows as empty text.
            tsl.Text = string.Format("提示：{0}　{1}　{2}", drTb_blfzxx1["xx_xm"], drTb_blfzxx1["xx_xb"], drTb_blfzxx1["xx_nl"]);
        }
        /// <summary>
        /// Replaces the ComboBox items with the distinct values of column fiels[0]; any other
        /// entries in fiels are ignored. The values are taken through dt.DefaultView, so its
        /// current filter and sort apply. Example: A, B, A gives A, B.
        /// </summary>
        public static void LoadListBox(ComboBox listBox1, DataTable dt, string[] fiels)
        {
            listBox1.Items.Clear();
            DataTable dt1 = dt.DefaultView.ToTable(true, fiels[0]);
            if (dt1.Rows.Count > 0)
            {
                foreach (DataRow dr in dt1.Rows)
                {
                    listBox1.Items.Add(dr[fiels[0]]);
                }
            }
        }
    }
}
