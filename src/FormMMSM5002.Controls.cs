/*
 * Event handlers for one partial of the form, covering several result tabs for a selected heat.
 * Each add button checks its inputs with mmSource helpers and requires a heat key in pono_public.
 * It then fills row 1 of an EIInfo with named columns, calls an EITuxedo service, and re-queries
 * its grid, whatever the outcome. Delete buttons call del_xx on a grid and then run the same
 * re-query. Click handlers on combo-style fields fill them from a service drop-down, and KeyUp
 * handlers reset typed text. The heat-type parameter from form start decides which fields show and
 * which dialog forms the F7–F9 keys open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EF;
using EI;

namespace MM
{
	public partial class FormMMSM5002 : EFForm
	{
		/// <summary>
		/// Adds one temperature/element result row for the current heat. The five numeric fields
		/// are validated and parsed before the checkbox test, so lt_temp must hold a number even
		/// when chb_1 is off; chb_1_CheckedChanged keeps it at "0" in that case.
		/// </summary>
		private void b_add_4_Click(object sender, EventArgs e)
		{
			EIInfo inInfo = new EIInfo();
			EIInfo outInfo;
			string sampleTime = "";
			string measTempTime = "";
			double temp = 0.0;
			double oActual = 0.0;
			double hActual = 0.0;
			double cActual = 0.0;
			double nActual = 0.0;
			string remark = "";
			if (!mmSource.chk_zero(this.lt_temp, "温度", "0"))
			{
				return;
			}
			if (!mmSource.chk_zero(this.lt_o_actual, "氧实绩", "0"))
			{
				return;
			}
			if (!mmSource.chk_zero(this.lt_h_actual, "氢实绩", "0"))
			{
				return;
			}
			if (!mmSource.chk_zero(this.lt_c_actual, "碳实绩", "0"))
			{
				return;
			}
			if (!mmSource.chk_zero(this.lt_n_actual, "氮实绩", "0"))
			{
				return;
			}
			// Both picker values become 14-digit yyyyMMddHHmmss strings; they are blanked below
			// when their checkbox is off.
			measTempTime = this.lt_meas_temp_time.Value.ToString("yyyyMMddHHmmss");
			sampleTime = this.lt_mat_sample_time.Value.ToString("yyyyMMddHHmmss");
			temp = double.Parse(this.lt_temp.EFEnterText.ToString());
			oActual = double.Parse(this.lt_o_actual.EFEnterText.ToString().Trim());
			hActual = double.Parse(this.lt_h_actual.EFEnterText.ToString().Trim());
			cActual = double.Parse(this.lt_c_actual.EFEnterText.ToString().Trim());
			nActual = double.Parse(this.lt_n_actual.EFEnterText.ToString().Trim());
			remark = this.lt_remark4.EFEnterText.ToString().Trim();
			// At least one of the two moments must be chosen. An unchecked moment is sent as an
			// empty time, and for chb_1 also as temperature 0.0, so the values shown in disabled
			// pickers are never sent.
			if (!this.chb_1.Checked && !this.chb_2.Checked)
			{
				MessageBox.Show("请至少选择一个【时刻】，进行实绩新增操作，当前操作失败！", "提示");
				return;
			}
			if (!this.chb_1.Checked)
			{
				measTempTime = "";
				temp = 0.0;
			}
			if (!this.chb_2.Checked)
			{
				sampleTime = "";
			}
			// The heat check comes after all parsing, so invalid numbers stop the method before
			// this message can appear.
			if (this.pono_public.Trim() == "")
			{
				MessageBox.Show("请先选择相关的【 炉次 】信息，再进行实绩新增操作，当前操作失败！", "提示");
				return;
			}
			// Column indexes 1–10 are paired with names that the service reads from row 1; pono
			// and sm_backlog_seq key the row to the selected heat.
			inInfo.SetColName(1, "pono");
			inInfo.SetColVal(1, 1, this.pono_public);
			inInfo.SetColName(2, "sm_backlog_seq");
			inInfo.SetColVal(1, 2, this.sm_backlog_seq_public);
			inInfo.SetColName(3, "meas_temp_time");
			inInfo.SetColVal(1, 3, measTempTime);
			inInfo.SetColName(4, "temp");
			inInfo.SetColVal(1, 4, temp);
			inInfo.SetColName(5, "o_actual");
			inInfo.SetColVal(1, 5, oActual);
			inInfo.SetColName(6, "h_actual");
			inInfo.SetColVal(1, 6, hActual);
			inInfo.SetColName(7, "c_actual");
			inInfo.SetColVal(1, 7, cActual);
			inInfo.SetColName(8, "n_actual");
			inInfo.SetColVal(1, 8, nActual);
			inInfo.SetColName(9, "remark");
			inInfo.SetColVal(1, 9, remark);
			inInfo.SetColName(10, "mat_sample_time");
			inInfo.SetColVal(1, 10, sampleTime);
			outInfo = EITuxedo.CallService("mmsm62_ins", inInfo);
			// A flag of -1 shows the service message. The grid is re-queried whether the insert
			// succeeded or not.
			if (outInfo.sys_info.flag == -1)
			{
				MessageBox.Show(outInfo.sys_info.msg, "提示");
			}
			this.query_mmsm62(this.pono_public, this.sm_backlog_seq_public, this.efGrid5);
		}

		/// <summary>
		/// del_xx works on the selected grid; the re-query then shows what remains for the current
		/// heat.
		/// </summary>
		private void b_del_4_Click(object sender, EventArgs e)
		{
			this.del_xx(this.efGrid5);
			this.query_mmsm62(this.pono_public, this.sm_backlog_seq_public, this.efGrid5);
		}

		/// <summary>
		/// Adds one energy-consumption row. The check flags depend on the chosen item. For the item
		/// that lt_consume_name_Click treats specially, the readings it shows get flag "1" and the
		/// hidden quantity gets "0". For every other item, the visible quantity gets "1" and the
		/// hidden readings get "0".
		/// </summary>
		private void b_add_5_Click(object sender, EventArgs e)
		{
			EIInfo inInfo = new EIInfo();
			EIInfo outInfo;
			string consumeName = "";
			double consumeWt = 0.0;
			string remark = "";
			if (!mmSource.chk_cbBox(this.lt_consume_name, "能源消耗"))
			{
				return;
			}
			if (this.lt_consume_name.Text == "冶炼电耗")
			{
				if (!mmSource.chk_zero(this.lt_start_reading, "开始读数", "1"))
				{
					return;
				}
				if (!mmSource.chk_zero(this.lt_end_reading, "结束读数", "1"))
				{
					return;
				}
				if (!mmSource.chk_zero(this.lt_consume_qty, "能源消耗", "0"))
				{
					return;
				}
			}
			else
			{
				// Reached for any item name other than the special one, including the placeholder
				// text if chk_cbBox accepts it.
				if (!mmSource.chk_zero(this.lt_consume_qty, "能源消耗", "1"))
				{
					return;
				}
				if (!mmSource.chk_zero(this.lt_start_reading, "开始读数", "0"))
				{
					return;
				}
				if (!mmSource.chk_zero(this.lt_end_reading, "结束读数", "0"))
				{
					return;
				}
			}
			// The quantity and both readings are parsed and sent for every item, whichever fields
			// are visible.
			consumeName = this.lt_consume_name.Text.ToString().Trim();
			consumeWt = double.Parse(this.lt_consume_qty.EFEnterText.ToString());
			remark = this.lt_remark5.EFEnterText.ToString().Trim();
			if (this.pono_public.Trim() == "")
			{
				MessageBox.Show("请先选择相关的【 炉次 】信息，再进行实绩新增操作，当前操作失败！", "提示");
				return;
			}
			inInfo.SetColName(1, "pono");
			inInfo.SetColVal(1, 1, this.pono_public);
			inInfo.SetColName(2, "sm_backlog_seq");
			inInfo.SetColVal(1, 2, this.sm_backlog_seq_public);
			inInfo.SetColName(3, "consume_name");
			inInfo.SetColVal(1, 3, consumeName);
			inInfo.SetColName(4, "consume_wt");
			inInfo.SetColVal(1, 4, consumeWt);
			inInfo.SetColName(5, "remark");
			inInfo.SetColVal(1, 5, remark);
			inInfo.SetColName(6, "start_reading");
			inInfo.SetColVal(1, 6, double.Parse(this.lt_start_reading.EFEnterText.Trim()));
			inInfo.SetColName(7, "end_reading");
			inInfo.SetColVal(1, 7, double.Parse(this.lt_end_reading.EFEnterText.Trim()));
			outInfo = EITuxedo.CallService("mmsm67_ins", inInfo);
			if (outInfo.sys_info.flag == -1)
			{
				MessageBox.Show(outInfo.sys_info.msg, "提示");
			}
			this.query_mmsm67(this.pono_public, this.sm_backlog_seq_public, this.efGrid6);
		}

		private void b_del_5_Click(object sender, EventArgs e)
		{
			this.del_xx(this.efGrid6);
			this.query_mmsm67(this.pono_public, this.sm_backlog_seq_public, this.efGrid6);
		}

		/// <summary>
		/// Loads the consumption-item list from mm_acaicd_inq2 with consume_flag "999" and opens a
		/// drop-down under the field showing code_desc and unit. A choice of -1 leaves the field
		/// unchanged. Otherwise it fills the name and unit, then toggles the readings or the
		/// quantity so only the inputs for that item show.
		/// </summary>
		private void lt_consume_name_Click(object sender, EventArgs e)
		{
			EIInfo inInfo = new EIInfo();
			EIInfo outInfo;
			int choice = 0;
			inInfo.SetColName(1, "consume_flag");
			inInfo.SetColVal(1, 1, "999");
			outInfo = EITuxedo.CallService("mm_acaicd_inq2", inInfo);
			// Any flag of zero or more counts as success here, unlike the add handlers, which test
			// only for -1.
			if (outInfo.sys_info.flag >= 0)
			{
				choice = outInfo.GetDropDownChoice(EFFunction.EFGetRectangle(this.lt_consume_name), 10, "code_desc", "unit");
				if (choice == -1)
				{
					return;
				}
				this.lt_consume_name.Text = outInfo.GetColVal(choice, "code_desc");
				this.lt_consume_unit.EFEnterText = outInfo.GetColVal(choice, "unit");
				if (this.lt_consume_name.Text == "冶炼电耗")
				{
					this.lt_start_reading.Visible = true;
					this.lt_end_reading.Visible = true;
					this.lt_consume_qty.Visible = false;
				}
				else
				{
					this.lt_start_reading.Visible = false;
					this.lt_end_reading.Visible = false;
					this.lt_consume_qty.Visible = true;
				}
			}
			else
			{
				MessageBox.Show(outInfo.sys_info.msg.ToString(), "信息查询出错");
			}
		}

		/// <summary>
		/// Fills cbo_ladle_no2 with a code picked from code class MM53 via mmep02_inq. The list
		/// shows code and code_desc_1_content, but only the code is written back. It mirrors
		/// cbo_ladle_no_Click except for the target control.
		/// </summary>
		private void cbo_ladle_no2_Click(object sender, EventArgs e)
		{
			EIInfo inInfo = new EIInfo();
			EIInfo outInfo;
			int choice = 0;
			inInfo.SetColName(1, "code_class");
			// This value is set by column name rather than by index, unlike the other SetColVal
			// calls in this file.
			inInfo.SetColVal(1, "code_class", "MM53");
			outInfo = EITuxedo.CallService("mmep02_inq", inInfo);
			if (outInfo.sys_info.flag >= 0)
			{
				choice = outInfo.GetDropDownChoice(EFFunction.EFGetRectangle(this.cbo_ladle_no2), 10, "code", "code_desc_1_content");
				if (choice == -1)
				{
					return;
				}
				this.cbo_ladle_no2.Text = outInfo.GetColVal(choice, "code");
			}
			else
			{
				MessageBox.Show(outInfo.sys_info.msg.ToString(), "代码查询出错");
			}
		}

		/// <summary>
		/// Same lookup as cbo_ladle_no2_Click, writing to cbo_ladle_no.
		/// </summary>
		private void cbo_ladle_no_Click(object sender, EventArgs e)
		{
			EIInfo inInfo = new EIInfo();
			EIInfo outInfo;
			int choice = 0;
			inInfo.SetColName(1, "code_class");
			inInfo.SetColVal(1, "code_class", "MM53");
			outInfo = EITuxedo.CallService("mmep02_inq", inInfo);
			if (outInfo.sys_info.flag >= 0)
			{
				choice = outInfo.GetDropDownChoice(EFFunction.EFGetRectangle(this.cbo_ladle_no), 10, "code", "code_desc_1_content");
				if (choice == -1)
				{
					return;
				}
				this.cbo_ladle_no.Text = outInfo.GetColVal(choice, "code");
			}
			else
			{
				MessageBox.Show(outInfo.sys_info.msg.ToString(), "代码查询出错");
			}
		}

		/// <summary>
		/// F6 result confirmation. It reads the heat from lt_pono and lt_sm_backlog_seq rather than
		/// pono_public. The order is: user confirm, mmsm7x_chk pre-check, a second confirm if that
		/// check returns -1, mmsm72_cmt commit, then query_mmsm72 only on success.
		/// </summary>
		private void FormMMSM5002_EF_DO_F6(object sender, EF_Args e)
		{
			EIInfo inInfo = new EIInfo();
			EIInfo outInfo;
			if (this.lt_pono.EFEnterText.Trim() == "")
			{
				MessageBox.Show("请先选择相关的【 炉次 】信息，再进行【实绩确认】操作，当前操作失败！", "提示");
				return;
			}
			inInfo.SetColName(1, "pono");
			inInfo.SetColVal(1, 1, this.lt_pono.EFEnterText);
			inInfo.SetColName(2, "sm_backlog_seq");
			inInfo.SetColVal(1, 2, this.lt_sm_backlog_seq.EFEnterText);
			inInfo.SetColName(3, "chk_flag");
			// The same inInfo, including chk_flag, is passed to both the check service and the
			// commit service.
			inInfo.SetColVal(1, 3, "sm72");
			MessageBoxButtons buttons = MessageBoxButtons.YesNo;
			DialogResult dialogResult = MessageBox.Show("您确实要对PONO［" + this.lt_pono.EFEnterText.Trim() + "］进行［实绩确认］吗？", "提示", buttons);
			if (dialogResult == DialogResult.No)
			{
				return;
			}
			outInfo = EITuxedo.CallService("mmsm7x_chk", inInfo);
			if (outInfo.sys_info.flag == -1)
			{
				dialogResult = MessageBox.Show(outInfo.sys_info.msg + "\n是否继续进行【实绩确认】操作？", "提示", buttons);
				if (dialogResult == DialogResult.No)
				{
					return;
				}
			}
			outInfo = EITuxedo.CallService("mmsm72_cmt", inInfo);
			// The commit message goes to the form's status text before the flag is tested, so it
			// shows for both success and failure.
			base.EFMsgInfo = outInfo.sys_info.msg;
			if (outInfo.sys_info.flag == -1)
			{
				MessageBox.Show(outInfo.sys_info.msg, "提示");
			}
			else
			{
				this.query_mmsm72();
			}
		}

		/// <summary>
		/// Runs when another form starts this one. It stores sm_backlog_code and locks the query
		/// field. Code "V" shows the vacuum fields, hides the power/refine/arrival fields, renames
		/// tabPage7 and shows efGrid8 and groupBox6. Every other code gets the reverse field
		/// visibility, but efGrid8, groupBox6 and the tab title are left unchanged.
		/// </summary>
		private void FormMMSM5002_EF_START_FORM_BY_EP(object sender, EF_Args i_args)
		{
			this.sm_backlog_code_para = i_args.GetCallParamsByName("sm_backlog_code");
			this.lt_sm_backlog_code_q.EFEnterText = this.sm_backlog_code_para;
			this.lt_sm_backlog_code_q.Enabled = false;
			if (this.sm_backlog_code_para == "V")
			{
				this.lt_vd_vacuum_time.Visible = true;
				this.lt_vd_vacuum.Visible = true;
				this.lt_vd_time.Visible = true;
				this.lt_ar_consume.Visible = true;
				this.lt_steam_consume.Visible = true;
				this.lt_power_time.Visible = false;
				this.lt_refine_time.Visible = false;
				this.lt_ladle_arrive_time2.Visible = false;
				this.tabPage7.Text = "软吹氩站实绩";
				this.efGrid8.Visible = true;
				this.groupBox6.Visible = true;
				return;
			}
			this.lt_vd_vacuum_time.Visible = false;
			this.lt_vd_vacuum.Visible = false;
			this.lt_vd_time.Visible = false;
			this.lt_ar_consume.Visible = false;
			this.lt_steam_consume.Visible = false;
			this.lt_power_time.Visible = true;
			this.lt_refine_time.Visible = true;
			this.lt_ladle_arrive_time2.Visible = true;
		}

		/// <summary>
		/// Any key press replaces typed text with the placeholder, so these fields only take values
		/// from their click drop-downs.
		/// </summary>
		private void lt_mat_name2_KeyUp(object sender, KeyEventArgs e)
		{
			this.lt_mat_name2.Text = "请选择";
		}

		private void lt_consume_name_KeyUp(object sender, KeyEventArgs e)
		{
			this.lt_consume_name.Text = "请选择";
		}

		private void cbo_ladle_no_KeyUp(object sender, KeyEventArgs e)
		{
			this.cbo_ladle_no.Text = "请选择";
		}

		private void cbo_ladle_no2_KeyUp(object sender, KeyEventArgs e)
		{
			this.cbo_ladle_no2.Text = "请选择";
		}

		private void cbo_event_desc_KeyUp(object sender, KeyEventArgs e)
		{
			this.cbo_event_desc.Text = "请选择";
		}

		private void cbo_remark_weather_KeyUp(object sender, KeyEventArgs e)
		{
			this.cbo_remark_weather.Text = "请选择";
		}

		private void lt_vd_time_Load(object sender, EventArgs e)
		{
		}

		private void lt_ar_blow_time_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Adds an argon-station row. Unlike the other add handlers, the four numeric fields are
		/// sent as trimmed text and never parsed here, so number conversion is left to mmsm6a_ins.
		/// </summary>
		private void b_add_6_Click(object sender, EventArgs e)
		{
			EIInfo inInfo = new EIInfo();
			EIInfo outInfo;
			string remark = "";
			if (!mmSource.chk_zero(this.lt_ar_in_temp, "进站温度", "1"))
			{
				return;
			}
			if (!mmSource.chk_zero(this.lt_ar_out_temp, "出站温度", "1"))
			{
				return;
			}
			if (!mmSource.chk_zero(this.lt_ar_blow_time2, "吹氩时间", "1"))
			{
				return;
			}
			if (!mmSource.chk_zero(this.lt_ar_flux, "氩流量", "0"))
			{
				return;
			}
			remark = this.lt_remark6.EFEnterText.ToString().Trim();
			if (this.pono_public.Trim() == "")
			{
				MessageBox.Show("请先选择相关的【 炉次 】信息，再进行实绩新增操作，当前操作失败！", "提示");
				return;
			}
			inInfo.SetColName(1, "pono");
			inInfo.SetColVal(1, 1, this.pono_public);
			inInfo.SetColName(2, "sm_backlog_seq");
			inInfo.SetColVal(1, 2, this.sm_backlog_seq_public);
			inInfo.SetColName(3, "ar_in_temp");
			inInfo.SetColVal(1, 3, this.lt_ar_in_temp.EFEnterText.Trim());
			inInfo.SetColName(4, "ar_out_temp");
			inInfo.SetColVal(1, 4, this.lt_ar_out_temp.EFEnterText.Trim());
			inInfo.SetColName(5, "ar_blow_time");
			inInfo.SetColVal(1, 5, this.lt_ar_blow_time2.EFEnterText.Trim());
			inInfo.SetColName(6, "ar_flux");
			inInfo.SetColVal(1, 6, this.lt_ar_flux.EFEnterText.Trim());
			inInfo.SetColName(7, "remark");
			inInfo.SetColVal(1, 7, remark);
			outInfo = EITuxedo.CallService("mmsm6a_ins", inInfo);
			if (outInfo.sys_info.flag == -1)
			{
				MessageBox.Show(outInfo.sys_info.msg, "提示");
			}
			this.query_mmsm6a(this.pono_public, this.sm_backlog_seq_public, this.efGrid8);
		}

		private void b_del_6_Click(object sender, EventArgs e)
		{
			this.del_xx(this.efGrid8);
			this.query_mmsm6a(this.pono_public, this.sm_backlog_seq_public, this.efGrid8);
		}

		/// <summary>
		/// F7–F9 open a dialog form chosen by sm_backlog_code_para. Only "L" takes the first
		/// branch; any other value, including empty, takes the V branch. The static EF_Args
		/// parameters must be set before EFShowDialogForm because they are the values passed to the
		/// opened form.
		/// </summary>
		private void FormMMSM5002_EF_DO_F7(object sender, EF_Args e)
		{
			if (this.sm_backlog_code_para == "L")
			{
				EF_Args.common_parameter_1 = "R";
				EF_Args.common_parameter_2 = "L1";
				base.EFShowDialogForm("PSSMS16L1");
				return;
			}
			EF_Args.common_parameter_1 = "R";
			EF_Args.common_parameter_2 = "V";
			base.EFShowDialogForm("PSSMS16V");
		}

		private void FormMMSM5002_EF_DO_F8(object sender, EF_Args e)
		{
			if (this.sm_backlog_code_para == "L")
			{
				EF_Args.common_parameter_1 = "R";
				EF_Args.common_parameter_2 = "L2";
				base.EFShowDialogForm("PSSMS16L2");
				return;
			}
			EF_Args.common_parameter_1 = "R";
			EF_Args.common_parameter_2 = "V1";
			base.EFShowDialogForm("PSSMS16V1");
		}

		private void FormMMSM5002_EF_DO_F9(object sender, EF_Args e)
		{
			if (this.sm_backlog_code_para == "L")
			{
				EF_Args.common_parameter_1 = "R";
				EF_Args.common_parameter_2 = "L3";
				base.EFShowDialogForm("PSSMS16L3");
				return;
			}
			EF_Args.common_parameter_1 = "R";
			EF_Args.common_parameter_2 = "V2";
			base.EFShowDialogForm("PSSMS16V2");
		}

		/// <summary>
		/// Turning chb_1 off disables the time and temperature inputs and writes "0" into lt_temp,
		/// which keeps the later double.Parse in b_add_4_Click from failing on that field. Turning
		/// it back on keeps the "0".
		/// </summary>
		private void chb_1_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chb_1.Checked)
			{
				this.lt_meas_temp_time.Enabled = true;
				this.lt_temp.Enabled = true;
				return;
			}
			this.lt_meas_temp_time.Enabled = false;
			this.lt_temp.Enabled = false;
			this.lt_temp.EFEnterText = "0";
		}

		/// <summary>
		/// Only enables or disables the sampling-time picker; b_add_4_Click blanks the sent time
		/// when this box is off.
		/// </summary>
		private void chb_2_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chb_2.Checked)
			{
				this.lt_mat_sample_time.Enabled = true;
				return;
			}
			this.lt_mat_sample_time.Enabled = false;
		}

		/// <summary>
		/// Fills the event start field with the current moment as "yyyy-MM-dd HH:mm:ss". The date
		/// part comes from Today and the time part from Now; the other *_time_Click handlers do the
		/// same for their own fields.
		/// </summary>
		private void b_time_Click(object sender, EventArgs e)
		{
			this.lt_start_time_event.Text = DateTime.Today.ToString("yyyy-MM-dd ") + DateTime.Now.ToString("HH:mm:ss");
		}

		private void l_time_Click(object sender, EventArgs e)
		{
			this.lt_load_time2.Text = DateTime.Today.ToString("yyyy-MM-dd ") + DateTime.Now.ToString("HH:mm:ss");
		}

		private void c_time_Click(object sender, EventArgs e)
		{
			this.lt_ladle_arrive_time.Text = DateTime.Today.ToString("yyyy-MM-dd ") + DateTime.Now.ToString("HH:mm:ss");
		}

		private void d_time_Click(object sender, EventArgs e)
		{
			this.lt_ladle_hang_t.Text = DateTime.Today.ToString("yyyy-MM-dd ") + DateTime.Now.ToString("HH:mm:ss");
		}

		private void m_time_Click(object sender, EventArgs e)
		{
			this.lt_meas_temp_time.Text = DateTime.Today.ToString("yyyy-MM-dd ") + DateTime.Now.ToString("HH:mm:ss");
		}

		private void n_time_Click(object sender, EventArgs e)
		{
			this.lt_mat_sample_time.Text = DateTime.Today.ToString("yyyy-MM-dd ") + DateTime.Now.ToString("HH:mm:ss");
		}
	}
}
