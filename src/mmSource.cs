/*
 * Static helpers for the MM forms. They fetch code-to-description tables and single descriptions
 * from a Tuxedo service, format dates and numbers, validate EF input controls and set up which
 * grid columns can be edited. Most table methods share one pattern: they put a code class into
 * column 1 of a request EIInfo, call mmep02_inq, and copy each reply row's code and
 * code_desc_1_content into a new Hashtable. The validation helpers show a message box, move focus
 * to the offending control and return false, so the caller can stop the current operation. The
 * class has no instances; its only shared state is three public static strings.
 */
using System.Windows.Forms;
using System.Collections;

using System;
using System.Drawing;

namespace MM
{
	internal class mmSource
	{
        /// <summary>
        /// These three fields are process-wide and mutable. A value assigned by one caller stays
        /// visible to every other caller until it is reassigned.
        /// </summary>
        public static string form_para = "";
        public static string form_para2 = "";
        public static string form_para3 = "";

        /// <summary>
        /// Sends code class QMQB to mmep02_inq and builds a code-to-description table from the
        /// reply. An empty reply yields an empty table. Hashtable.Add throws ArgumentException if
        /// the reply repeats a code, and ArgumentNullException if a code is null.
        /// </summary>
        public static Hashtable data_origin()
        {
            EI.EIInfo sptRepCst = new EI.EIInfo();
            EI.EIInfo sptRepSvc;
            int r = 0;
            Hashtable data_origin_ht = new Hashtable();

            // The request carries only this one column, named code_class, with its value at row 1,
            // column 1.
            sptRepCst.SetColName(1, "code_class");
            sptRepCst.SetColVal(1, 1, "QMQB");

            sptRepSvc = EI.EITuxedo.CallService("mmep02_inq", sptRepCst);

            // Reply rows are numbered from 1 up to blk_info[0].row inclusive; row 0 is never read.
            for (r = 1; r <= sptRepSvc.blk_info[0].row; r++)
            {
                data_origin_ht.Add(sptRepSvc.GetColVal(r, "code"),
                    sptRepSvc.GetColVal(r, "code_desc_1_content"));
            }

            return data_origin_ht;
        }

        /// <summary>
        /// Builds a custom numeric format of "0." followed by prec zeros and applies it to the
        /// parsed value, which rounds it to prec decimals. For example, prec 2 gives the format
        /// 0.00, so "3.14159" becomes "3.14". float.Parse uses the current culture and throws on
        /// null or non-numeric text. A float holds only about seven significant digits, so long
        /// inputs lose precision before formatting.
        /// </summary>
        public static string PrecParse(string str, int prec)
        {
            string fmt = "0.";

            for (int i = 1; i <= prec; ++i)
                fmt += "0";

            return string.Format("{0:" + fmt + "}", float.Parse(str));
        }

        /// <summary>
        /// Switches a grid column to DateTime with the display format yyyy-MM-dd HH:mm:ss and
        /// converts its compact timestamps in place. Rows 1 through EFUserRows are visited. Null
        /// cells, and values whose trimmed length is not 14, are left unchanged.
        /// </summary>
        public static void grid_time(EF.EFGrid grid_zy, string col_name)
        {
            int i = 0;
            grid_zy.Cols[col_name].DataType = typeof(System.DateTime);
            grid_zy.Cols[col_name].Format = "yyyy-MM-dd HH:mm:ss";

            for (i = 1; i <= grid_zy.EFUserRows; i++)
            {
                if (grid_zy[i, col_name] != null)
                {
                    if (grid_zy[i, col_name].ToString().Trim().Length == 14)
                    {
                        // ParseExact with yyyyMMddHHmmss needs all 14 characters to form a valid
                        // date and time. Otherwise it throws FormatException and ends the loop
                        // part way, leaving the earlier rows already converted.
                        grid_zy[i, col_name] =
                            System.DateTime.ParseExact(grid_zy[i, col_name].ToString().Trim(),
                            "yyyyMMddHHmmss", null);
                    }
                }
            }
        }

        /// <summary>
        /// Same table lookup as data_origin, for code class MM55.
        /// </summary>
        public static Hashtable MM55()
        {
            EI.EIInfo sptRepCst = new EI.EIInfo();
            EI.EIInfo sptRepSvc;
            int r = 0;
            Hashtable data_origin_ht = new Hashtable();

            sptRepCst.SetColName(1, "code_class");
            sptRepCst.SetColVal(1, 1, "MM55");

            sptRepSvc = EI.EITuxedo.CallService("mmep02_inq", sptRepCst);

            for (r = 1; r <= sptRepSvc.blk_info[0].row; r++)
            {
                data_origin_ht.Add(sptRepSvc.GetColVal(r, "code"),
                    sptRepSvc.GetColVal(r, "code_desc_1_content"));
            }

            return data_origin_ht;
        }

        /// <summary>
        /// Same table lookup as data_origin, for code class YM03.
        /// </summary>
        public static Hashtable ym03()
        {
            EI.EIInfo sptRepCst = new EI.EIInfo();
            EI.EIInfo sptRepSvc;
            int r = 0;
            Hashtable data_origin_ht = new Hashtable();

            sptRepCst.SetColName(1, "code_class");
            sptRepCst.SetColVal(1, 1, "YM03");

            sptRepSvc = EI.EITuxedo.CallService("mmep02_inq", sptRepCst);

            for (r = 1; r <= sptRepSvc.blk_info[0].row; r++)
            {
                data_origin_ht.Add(sptRepSvc.GetColVal(r, "code"),
                    sptRepSvc.GetColVal(r, "code_desc_1_content"));
            }

            return data_origin_ht;
        }

        /// <summary>
        /// Returns one description rather than a table. The request adds a second column, code,
        /// holding shift_no, and goes to mmep02_inq2 with class MM05. The parameter is overwritten
        /// with code_desc_1_content from row 1 of the reply, so the caller gets back the
        /// description, not the code.
        /// </summary>
        public static string get_shift_no(string shift_no)
        {
            EI.EIInfo sptRepCst = new EI.EIInfo();
            EI.EIInfo sptRepSvc;
            int r = 0;
            sptRepCst.SetColName(1, "code_class");
            sptRepCst.SetColVal(1, 1, "MM05");
            sptRepCst.SetColName(2, "code");
            // Row 1, column 2: the code sits in the same request row as code_class, beside it.
            sptRepCst.SetColVal(1, 2, shift_no);

            sptRepSvc = EI.EITuxedo.CallService("mmep02_inq2", sptRepCst);

            shift_no = sptRepSvc.GetColVal(1, "code_desc_1_content");

            return shift_no;
        }

        /// <summary>
        /// Same single-code lookup as get_shift_no, using class MM06.
        /// </summary>
        public static string get_grp_no(string grp_no)
        {
            EI.EIInfo sptRepCst = new EI.EIInfo();
            EI.EIInfo sptRepSvc;
            int r = 0;
            sptRepCst.SetColName(1, "code_class");
            sptRepCst.SetColVal(1, 1, "MM06");
            sptRepCst.SetColName(2, "code");
            sptRepCst.SetColVal(1, 2, grp_no);

            sptRepSvc = EI.EITuxedo.CallService("mmep02_inq2", sptRepCst);

            grp_no = sptRepSvc.GetColVal(1, "code_desc_1_content");

            return grp_no;
        }

        /// <summary>
        /// Full code-to-description table for class MM05, the class that get_shift_no queries one
        /// code at a time.
        /// </summary>
        public static Hashtable shift_no()
        {
            EI.EIInfo sptRepCst = new EI.EIInfo();
            EI.EIInfo sptRepSvc;
            int r = 0;
            Hashtable data_origin_ht = new Hashtable();

            sptRepCst.SetColName(1, "code_class");
            sptRepCst.SetColVal(1, 1, "MM05");

            sptRepSvc = EI.EITuxedo.CallService("mmep02_inq", sptRepCst);

            for (r = 1; r <= sptRepSvc.blk_info[0].row; r++)
            {
                data_origin_ht.Add(sptRepSvc.GetColVal(r, "code"),
                    sptRepSvc.GetColVal(r, "code_desc_1_content"));
            }

            return data_origin_ht;
        }

        /// <summary>
        /// Full table for class MM06, the class that get_grp_no queries one code at a time.
        /// </summary>
        public static Hashtable grp_no()
        {
            EI.EIInfo sptRepCst = new EI.EIInfo();
            EI.EIInfo sptRepSvc;
            int r = 0;
            Hashtable data_origin_ht = new Hashtable();

            sptRepCst.SetColName(1, "code_class");
            sptRepCst.SetColVal(1, 1, "MM06");

            sptRepSvc = EI.EITuxedo.CallService("mmep02_inq", sptRepCst);

            for (r = 1; r <= sptRepSvc.blk_info[0].row; r++)
            {
                data_origin_ht.Add(sptRepSvc.GetColVal(r, "code"),
                    sptRepSvc.GetColVal(r, "code_desc_1_content"));
            }

            return data_origin_ht;
        }

        /// <summary>
        /// Same table lookup as data_origin, for code class MM07.
        /// </summary>
        public static Hashtable wt_mode()
        {
            EI.EIInfo sptRepCst = new EI.EIInfo();
            EI.EIInfo sptRepSvc;
            int r = 0;
            Hashtable data_origin_ht = new Hashtable();

            sptRepCst.SetColName(1, "code_class");
            sptRepCst.SetColVal(1, 1, "MM07");

            sptRepSvc = EI.EITuxedo.CallService("mmep02_inq", sptRepCst);

            for (r = 1; r <= sptRepSvc.blk_info[0].row; r++)
            {
                data_origin_ht.Add(sptRepSvc.GetColVal(r, "code"),
                    sptRepSvc.GetColVal(r, "code_desc_1_content"));
            }

            return data_origin_ht;
        }

        /// <summary>
        /// Unlike the other tables, this one is fixed in code and makes no service call. Keys "0",
        /// "9" and "3" map to labels meaning not yet judged, passed and retained.
        /// </summary>
        public static Hashtable heat_confm_flag()
        {
            Hashtable heat_confm_ht = new Hashtable();

            heat_confm_ht.Add("0", "未判");
            heat_confm_ht.Add("9", "通过");
            heat_confm_ht.Add("3", "保留");
            return heat_confm_ht;
        }

        /// <summary>
        /// Same table lookup as data_origin, for code class MM54.
        /// </summary>
        public static Hashtable product_flag()
        {
            EI.EIInfo sptRepCst = new EI.EIInfo();
            EI.EIInfo sptRepSvc;
            int r = 0;
            Hashtable data_origin_ht = new Hashtable();

            sptRepCst.SetColName(1, "code_class");
            sptRepCst.SetColVal(1, 1, "MM54");

            sptRepSvc = EI.EITuxedo.CallService("mmep02_inq", sptRepCst);

            for (r = 1; r <= sptRepSvc.blk_info[0].row; r++)
            {
                data_origin_ht.Add(sptRepSvc.GetColVal(r, "code"),
                    sptRepSvc.GetColVal(r, "code_desc_1_content"));
            }

            return data_origin_ht;
        }

        /// <summary>
        /// Same table lookup as data_origin, for code class QMH1.
        /// </summary>
        public static Hashtable hold_flag()
        {
            EI.EIInfo sptRepCst = new EI.EIInfo();
            EI.EIInfo sptRepSvc;
            int r = 0;
            Hashtable data_origin_ht = new Hashtable();

            sptRepCst.SetColName(1, "code_class");
            sptRepCst.SetColVal(1, 1, "QMH1");

            sptRepSvc = EI.EITuxedo.CallService("mmep02_inq", sptRepCst);

            for (r = 1; r <= sptRepSvc.blk_info[0].row; r++)
            {
                data_origin_ht.Add(sptRepSvc.GetColVal(r, "code"),
                    sptRepSvc.GetColVal(r, "code_desc_1_content"));
            }

            return data_origin_ht;
        }

        /// <summary>
        /// Same table lookup as data_origin, for code class MM09.
        /// </summary>
        public static Hashtable surface_decide_code()
        {
            EI.EIInfo sptRepCst = new EI.EIInfo();
            EI.EIInfo sptRepSvc;
            int r = 0;
            Hashtable data_origin_ht = new Hashtable();

            sptRepCst.SetColName(1, "code_class");
            sptRepCst.SetColVal(1, 1, "MM09");

            sptRepSvc = EI.EITuxedo.CallService("mmep02_inq", sptRepCst);

            for (r = 1; r <= sptRepSvc.blk_info[0].row; r++)
            {
                data_origin_ht.Add(sptRepSvc.GetColVal(r, "code"),
                    sptRepSvc.GetColVal(r, "code_desc_1_content"));
            }

            return data_origin_ht;
        }

        /// <summary>
        /// Same table lookup as data_origin, for code class QMQ3.
        /// </summary>
        public static Hashtable pch_judge_code()
        {
            EI.EIInfo sptRepCst = new EI.EIInfo();
            EI.EIInfo sptRepSvc;
            int r = 0;
            Hashtable data_origin_ht = new Hashtable();

            sptRepCst.SetColName(1, "code_class");
            sptRepCst.SetColVal(1, 1, "QMQ3");

            sptRepSvc = EI.EITuxedo.CallService("mmep02_inq", sptRepCst);

            for (r = 1; r <= sptRepSvc.blk_info[0].row; r++)
            {
                data_origin_ht.Add(sptRepSvc.GetColVal(r, "code"),
                    sptRepSvc.GetColVal(r, "code_desc_1_content"));
            }

            return data_origin_ht;
        }

        /// <summary>
        /// Same table lookup as data_origin, for code class QMQJ.
        /// </summary>
        public static Hashtable complex_decide_code()
        {
            EI.EIInfo sptRepCst = new EI.EIInfo();
            EI.EIInfo sptRepSvc;
            int r = 0;
            Hashtable data_origin_ht = new Hashtable();

            sptRepCst.SetColName(1, "code_class");
            sptRepCst.SetColVal(1, 1, "QMQJ");

            sptRepSvc = EI.EITuxedo.CallService("mmep02_inq", sptRepCst);

            for (r = 1; r <= sptRepSvc.blk_info[0].row; r++)
            {
                data_origin_ht.Add(sptRepSvc.GetColVal(r, "code"),
                    sptRepSvc.GetColVal(r, "code_desc_1_content"));
            }

            return data_origin_ht;
        }

        /// <summary>
        /// Same table lookup as data_origin, for code class QMCS.
        /// </summary>
        public static Hashtable cross_shp_code()
        {
            EI.EIInfo sptRepCst = new EI.EIInfo();
            EI.EIInfo sptRepSvc;
            int r = 0;
            Hashtable data_origin_ht = new Hashtable();

            sptRepCst.SetColName(1, "code_class");
            sptRepCst.SetColVal(1, 1, "QMCS");

            sptRepSvc = EI.EITuxedo.CallService("mmep02_inq", sptRepCst);

            for (r = 1; r <= sptRepSvc.blk_info[0].row; r++)
            {
                data_origin_ht.Add(sptRepSvc.GetColVal(r, "code"),
                    sptRepSvc.GetColVal(r, "code_desc_1_content"));
            }

            return data_origin_ht;
        }

        /// <summary>
        /// Same table lookup as data_origin, for code class MM08.
        /// </summary>
        public static Hashtable mat_status()
        {
            EI.EIInfo sptRepCst = new EI.EIInfo();
            EI.EIInfo sptRepSvc;
            int r = 0;
            Hashtable data_origin_ht = new Hashtable();

            sptRepCst.SetColName(1, "code_class");
            sptRepCst.SetColVal(1, 1, "MM08");

            sptRepSvc = EI.EITuxedo.CallService("mmep02_inq", sptRepCst);

            for (r = 1; r <= sptRepSvc.blk_info[0].row; r++)
            {
                data_origin_ht.Add(sptRepSvc.GetColVal(r, "code"),
                    sptRepSvc.GetColVal(r, "code_desc_1_content"));
            }

            return data_origin_ht;
        }

        /// <summary>
        /// Same table lookup as data_origin, for code class MM61.
        /// </summary>
        public static Hashtable archive_flag()
        {
            EI.EIInfo sptRepCst = new EI.EIInfo();
            EI.EIInfo sptRepSvc;
            int r = 0;
            Hashtable data_origin_ht = new Hashtable();

            sptRepCst.SetColName(1, "code_class");
            sptRepCst.SetColVal(1, 1, "MM61");

            sptRepSvc = EI.EITuxedo.CallService("mmep02_inq", sptRepCst);

            for (r = 1; r <= sptRepSvc.blk_info[0].row; r++)
            {
                data_origin_ht.Add(sptRepSvc.GetColVal(r, "code"),
                    sptRepSvc.GetColVal(r, "code_desc_1_content"));
            }

            return data_origin_ht;
        }

        /// <summary>
        /// Converts a 14-character compact timestamp into yyyy-MM-dd HH:mm:ss text by slicing it at
        /// offsets 0, 4, 6, 8, 10 and 12. Any other trimmed length returns a single space rather
        /// than an empty string. The pieces are not checked, so any 14-character text is rearranged
        /// as it stands. A null argument throws NullReferenceException at Trim.
        /// </summary>
        public static string to_Date(string str_date)
        {
            //传过来的是14位的时间
            if (str_date.Trim().Length == 14)
            {
                // The result has 19 characters: the 14 source characters plus two dashes, one
                // space and two colons.
                str_date = str_date.Substring(0, 4) + "-" + str_date.Substring(4, 2) + "-" + str_date.Substring(6, 2) + " "
                    + str_date.Substring(8, 2) + ":" + str_date.Substring(10, 2) + ":" + str_date.Substring(12, 2);
            }
            else
            {
                str_date = " ";
            }

            return str_date;
        }

        /// <summary>
        /// Validates a label-text input. Blank text is first written back into the control as "0",
        /// so a blank field is treated as zero and the control displays it. The value is checked
        /// only when zero_flag is "1"; any other flag returns true without parsing.
        /// </summary>
        public static bool chk_zero(
            EF.EFLabelText zy_lt,
            string xx_name,
            string zero_flag
            )	//输出项里边不能包含零
        {
            string s = "";
            s = zy_lt.EFEnterText.Trim();

            if (s.Length == 0)
            {
                zy_lt.EFEnterText = "0";
            }
            // The text is read again after the possible write, so a blank field is tested as 0 and
            // fails the check when zero_flag is "1".
            s = zy_lt.EFEnterText.Trim();
            double d;

            // Rejects text that fails double.TryParse or parses to zero or less. With flag "1":
            // "abc" fails parsing, "0" and "-2" fail the sign test, and "0.5" passes.
            if (zero_flag == "1" && (!double.TryParse(s, out d) || d <= 0))
            {
                MessageBox.Show("信息【" +
                        xx_name +
                        "】必须大于零，请重新输入,【当前操作】失败！", "提示");
                zy_lt.Focus();
                return false;
            }
            return true;
        }


        /// <summary>
        /// Rejects two combo-box states, each time showing a message, focusing the box and
        /// returning false; any other text returns true. The no-content placeholder disables the
        /// box and tells the user to contact whoever maintains that data. The please-select
        /// placeholder, or blank text, enables the box so a choice can be made.
        /// </summary>
        public static bool chk_cbBox(
            EF.EFComboBox zy_cbBox,
            string xx_name
            )
        {
            string s = "";
            s = zy_cbBox.Text.Trim();
            if (s == "没有内容")
            {
                zy_cbBox.Enabled = false;
                MessageBox.Show("信息【" +
                        xx_name +
                        "】没有及时维护，请联系相关人员,【当前操作】失败！", "提示");
                zy_cbBox.Focus();
                return false;
            }
            if (s == "请选择" || s == "")
            {
                zy_cbBox.Enabled = true;
                MessageBox.Show("请选择信息【" +
                        xx_name +
                        "】后，再进行【当前操作】！", "提示");
                zy_cbBox.Focus();
                return false;
            }
            return true;
        }

        public static Hashtable event_code()
        {
            EI.EIInfo sptRepCst = new EI.EIInfo();
            EI.EIInfo sptRepSvc;
            int r = 0;
            Hashtable data_origin_ht = new Hashtable();

            sptRepCst.SetColName(1, "code_class");
            sptRepCst.SetColVal(1, 1, "MM51");

            sptRepSvc = EI.EITuxedo.CallService("mmep02_inq", sptRepCst);

            for (r = 1; r <= sptRepSvc.blk_info[0].row; r++)
            {
                data_origin_ht.Add(sptRepSvc.GetColVal(r, "code"),
                    sptRepSvc.GetColVal(r, "code_desc_1_content"));
            }

            return data_origin_ht;
        }

        /// <summary>
        /// Locks columns 2 through EFUserCols against editing. Columns 0 and 1 keep whatever
        /// editing state they already had.
        /// </summary>
        public static void SetColEdit_first(
            EF.EFGrid efgrid
            )
        {
            int i = 0;
            for (i = 2; i <= efgrid.EFUserCols; i++)
            {
                efgrid.Cols[i].AllowEditing = false;
            }
        }
        /// <summary>
        /// Locks the same column range as SetColEdit_first, then unlocks each named column and
        /// colours it with black text. The back colour is GreenYellow when color_num is "1" and
        /// Blue for any other value. Locking comes first, so only the listed columns in that range
        /// end up editable. An empty array just locks the range.
        /// </summary>
        public static void SetColEdit_multi(
            EF.EFGrid efgrid,
            string[] col_name,
            string color_num)
        {
            int i = 0;
            for (i = 2; i <= efgrid.EFUserCols; i++)
            {
                efgrid.Cols[i].AllowEditing = false;
            }

            for (i = 0; i < col_name.Length; i++)
            {
                efgrid.Cols[col_name[i]].AllowEditing = true;
                if (color_num == "1")
                    efgrid.Cols[col_name[i]].StyleNew.BackColor = System.Drawing.Color.GreenYellow;
                else
                    efgrid.Cols[col_name[i]].StyleNew.BackColor = System.Drawing.Color.Blue;
                efgrid.Cols[col_name[i]].StyleNew.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Single-column form of SetColEdit_multi with different colours: PaleGreen for "1",
        /// SkyBlue otherwise. Columns unlocked by an earlier call are locked again, but they keep
        /// the colour that earlier call gave them.
        /// </summary>
        public static void SetColEdit(
            EF.EFGrid efgrid,
            string col_name,
            string color_num
            )
        {
            int i = 0;
            for (i = 2; i <= efgrid.EFUserCols; i++)
            {
                efgrid.Cols[i].AllowEditing = false;
            }
            efgrid.Cols[col_name].AllowEditing = true;
            if (color_num == "1")
                efgrid.Cols[col_name].StyleNew.BackColor = System.Drawing.Color.PaleGreen;
            else
                efgrid.Cols[col_name].StyleNew.BackColor = System.Drawing.Color.SkyBlue;
            efgrid.Cols[col_name].StyleNew.ForeColor = System.Drawing.Color.Black;
        }

	}
}
