/*
 * Static helpers shared by the three result-entry screens: each query sends a one-row key block to
 * the service <table>_inq and loads the reply into a grid, delete sends a grid's rows to
 * <grid.Tag>_del, and the remaining helpers fill combo boxes and clear header fields. The partial
 * form classes only forward their private methods here with fixed table names and fixed grids.
 * Because show records the table in grid.Tag, del_xx works only on a grid that was loaded through
 * show or had its Tag set by hand.
 */
using System.Windows.Forms;

using EF;
using EI;

namespace MM
{
	//*	生产实绩收集画面(FormMMSM5002/5003/5U01)共用：炉次子表实绩、熔炼成分、下拉框、表头	*/
	internal class mmResult
	{
		//*	读取炉次子表实绩：服务[表名_inq]，表名记在grid.Tag供删除用	*/
		public static void query(string table, string pono, int sm_backlog_seq, string consume_flag, EFGrid grid)
		{
			// Key block: column 1 pono, column 2 sm_backlog_seq, column 3 consume_flag. Every
			// caller passes "" for consume_flag except the mmsm60 wrappers.
			EIInfo lobjOpr = new EIInfo();

			lobjOpr.SetColName(1, "pono");
			lobjOpr.SetColVal(1, 1, pono);
			lobjOpr.SetColName(2, "sm_backlog_seq");
			lobjOpr.SetColVal(1, 2, sm_backlog_seq);
			lobjOpr.SetColName(3, "consume_flag");
			lobjOpr.SetColVal(1, 3, consume_flag);
			show(table, lobjOpr, grid);
		}

		//*	读取炉次的熔炼成分(qmts35)	*/
		public static void query_qmts35(string heat_no, EFGrid grid)
		{
			EIInfo lobjOpr = new EIInfo();

			lobjOpr.SetColName(1, "heat_no");
			lobjOpr.SetColVal(1, 1, heat_no);
			show("qmts35", lobjOpr, grid);
		}

		private static void show(string table, EIInfo lobjOpr, EFGrid grid)
		{
			// The table name picks the service: "mmsm61" calls mmsm61_inq, and "qmts35" calls
			// qmts35_inq.
			EIInfo lobjResult = EITuxedo.CallService(table + "_inq", lobjOpr);
			// On failure the method returns before touching the grid, so the grid and its Tag keep
			// whatever they held before.
			if (lobjResult.sys_info.flag == -1)
			{
				MessageBox.Show(lobjResult.sys_info.msg, "提示");
				return;
			}
			lobjResult.GetBlockVal(grid, true);
			// Recording the table here is what lets del_xx later build <table>_del for this grid.
			grid.Tag = table;
			mmSource.SetColEdit_first(grid);
			grid.AutoSizeCols();
		}

		//*	删除grid中选中的实绩：服务[表名_del]	*/
		public static void del_xx(EFGrid grid)
		{
			EIInfo lobjOpr = new EIInfo();
			EIInfo lobjResult;

			if (grid.EFChoiceCount == 0)
			{
				MessageBox.Show("请先选择列表中的信息，再进行删除操作！", "提示");
				return;
			}
			lobjOpr.SetBlockVal(grid);
			// The whole grid is sent as block 1, and the service name comes from Tag. Success
			// shows nothing and does not reload the grid.
			lobjResult = EITuxedo.CallService(grid.Tag + "_del", lobjOpr);
			if (lobjResult.sys_info.flag == -1)
				MessageBox.Show(lobjResult.sys_info.msg, "提示");
		}

		//*	物料下拉框：103原料 105合金	*/
		public static void query_acaicd(string consume_flag, EFComboBox cbo)
		{
			EIInfo lobjOpr = new EIInfo();

			lobjOpr.SetColName(1, "consume_flag");
			lobjOpr.SetColVal(1, 1, consume_flag);
			fill(EITuxedo.CallService("mm_acaicd_inq2", lobjOpr), "code_desc", cbo);
		}

		//*	冶炼事件下拉框(MM51)	*/
		public static void query_mm01(EFComboBox cbo)
		{
			EIInfo lobjOpr = new EIInfo();

			lobjOpr.SetColName(1, "code_class");
			lobjOpr.SetColVal(1, 1, "MM51");
			// Fixed code class MM51 sent to mmep02_inq; the combo shows column
			// code_desc_1_content.
			fill(EITuxedo.CallService("mmep02_inq", lobjOpr), "code_desc_1_content", cbo);
		}

		private static void fill(EIInfo lobjResult, string col, EFComboBox cbo)
		{
			// Adds one item per row of the reply's first block, rows 1..Row. For example, 3 rows
			// give 3 items with the text 请选择, and 0 rows give the text 没有内容.
			cbo.Items.Clear();
			for (int r = 1; r <= lobjResult.blk_info[0].Row; r++)
				cbo.Items.Add(lobjResult.GetColVal(r, col));
			cbo.Text = cbo.Items.Count == 0 ? "没有内容" : "请选择";
		}

		//*	清空表头信息	*/
		public static void clear_xx(EFGroupBox box)
		{
			// Only direct children of the group box are cleared; controls nested in inner
			// containers keep their text.
			foreach (Control c in box.Controls)
				if (c is EFLabelText) c.Text = "";
		}
	}

	public partial class FormMMSM5002
	{
		private string pono_public = "";
		private int sm_backlog_seq_public;
		private string sm_backlog_code_para = "";

		public FormMMSM5002() { InitializeComponent(); }
		/// <summary>
		/// Each wrapper fixes the table name; only query_mmsm60 forwards its type argument as
		/// consume_flag.
		/// </summary>
		private void query_mmsm60(string pono, int seq, string type, EFGrid grid) { mmResult.query("mmsm60", pono, seq, type, grid); }
		private void query_mmsm61(string pono, int seq, EFGrid grid) { mmResult.query("mmsm61", pono, seq, "", grid); }
		private void query_mmsm62(string pono, int seq, EFGrid grid) { mmResult.query("mmsm62", pono, seq, "", grid); }
		private void query_mmsm63(string pono, int seq, EFGrid grid) { mmResult.query("mmsm63", pono, seq, "", grid); }
		private void query_mmsm67(string pono, int seq, EFGrid grid) { mmResult.query("mmsm67", pono, seq, "", grid); }
		private void query_mmsm6a(string pono, int seq, EFGrid grid) { mmResult.query("mmsm6a", pono, seq, "", grid); }
		/// <summary>
		/// Heat composition always goes to efGrid7.
		/// </summary>
		private void query_qmts35(string heat_no) { mmResult.query_qmts35(heat_no, efGrid7); }
		private void query_acaicd(string type, EFComboBox cbo) { mmResult.query_acaicd(type, cbo); }
		private void query_mm01(EFComboBox cbo) { mmResult.query_mm01(cbo); }
		private void del_xx(EFGrid grid) { mmResult.del_xx(grid); }
		private void clear_xx() { mmResult.clear_xx(efGroupBox2); }
	}

	public partial class FormMMSM5003
	{
		private string pono_public = "";
		private int sm_backlog_seq_public;

		public FormMMSM5003() { InitializeComponent(); }
		private void query_mmsm64(string pono, int seq, EFGrid grid) { mmResult.query("mmsm64", pono, seq, "", grid); }
		private void query_mmsm65(string pono, int seq, EFGrid grid) { mmResult.query("mmsm65", pono, seq, "", grid); }
		private void query_mmsm66(string pono, int seq, EFGrid grid, int row_num) { mmResult.query("mmsm66", pono, seq, "", grid); }
		private void query_mmsm69(string pono, int seq, EFGrid grid) { mmResult.query("mmsm69", pono, seq, "", grid); }
		private void query_mmsm6a(string pono, int seq, EFGrid grid) { mmResult.query("mmsm6a", pono, seq, "", grid); }
		private void query_qmts35(string heat_no) { mmResult.query_qmts35(heat_no, efGrid7); }
		private void del_xx(EFGrid grid) { mmResult.del_xx(grid); }
		private void clear_xx() { mmResult.clear_xx(efGroupBox2); }
	}

	public partial class FormMMSM5U01
	{
		private string pono_public = "";
		private int sm_backlog_seq_public;

		/// <summary>
		/// efGrid8's Tag is preset, so del_xx can send it to mmsm66_del even before any query has
		/// loaded it.
		/// </summary>
		public FormMMSM5U01() { InitializeComponent(); efGrid8.Tag = "mmsm66"; }
		private void query_mmsm60(string pono, int seq, string type, EFGrid grid) { mmResult.query("mmsm60", pono, seq, type, grid); }
		private void query_mmsm61(string pono, int seq, EFGrid grid) { mmResult.query("mmsm61", pono, seq, "", grid); }
		private void query_mmsm62(string pono, int seq, EFGrid grid) { mmResult.query("mmsm62", pono, seq, "", grid); }
		private void query_mmsm67(string pono, int seq, EFGrid grid) { mmResult.query("mmsm67", pono, seq, "", grid); }
		private void query_qmts35(string heat_no) { mmResult.query_qmts35(heat_no, efGrid7); }
		private void query_acaicd(string type, EFComboBox cbo) { mmResult.query_acaicd(type, cbo); }
		private void query_mm01(EFComboBox cbo) { mmResult.query_mm01(cbo); }
		private void del_xx(EFGrid grid) { mmResult.del_xx(grid); }
		private void clear_xx() { mmResult.clear_xx(efGroupBox2); }
	}
}
