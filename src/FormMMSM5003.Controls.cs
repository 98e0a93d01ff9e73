/*
 * Event handlers for one form, most of them for code-list combo boxes. A click sends a code_class
 * to the mmep02_inq service, shows the returned rows as a drop-down under the box, and writes the
 * chosen row's code into the box. Most KeyUp handlers overwrite typed text with a fixed value, so
 * codes come from the list rather than the keyboard. F6 runs a check service and then a commit
 * service for the heat entered in lt_pono. The add and delete buttons send or remove rows for
 * grids 5 and 6 and then re-query them by pono_public and sm_backlog_seq_public, fields these
 * handlers read but never assign.
 */
using System;
using EF;
using EI;

namespace MM
{
	public partial class FormMMSM5003 : EFForm
	{
		private void cbo_ladle_no2_Click(object sender, System.EventArgs e)
		{
			EIInfo inBlock=new EIInfo();
			EIInfo outxBlock=new EIInfo();

			int select_last = -1; //下拉列表框尾数

			// The request is a single-column block whose column is addressed by name, and the
			// service uses the code_class value to choose which code list to return.
			inBlock.SetColName(1, "code_class");
			inBlock.SetColVal(1, "code_class", "MM53");
			outxBlock = EITuxedo.CallService("mmep02_inq", inBlock);
			// Any negative flag counts as a failed query: the service message is shown and the box
			// text is left unchanged.
			if (outxBlock.sys_info.flag < 0)
			{
				System.Windows.Forms.MessageBox.Show(outxBlock.sys_info.msg.ToString(), "代码查询出错");
			}
			else
			{
				// GetDropDownChoice shows the code and description columns below the rectangle of
				// the combo box and returns the row the user picked, or -1 when nothing was
				// picked.
				select_last = outxBlock.GetDropDownChoice(EFFunction.EFGetRectangle(cbo_ladle_no), 10, "code", "code_desc_1_content");
				if (select_last != -1)
				{
					// Only the code column is written back, so the box holds the code rather than
					// its description.
					this.cbo_ladle_no.Text = outxBlock.GetColVal(select_last, "code");
				}
			}
		}

		/// <summary>
		/// Same lookup pattern as the other combo-box click handlers; only the code_class and the
		/// target control differ between them.
		/// </summary>
		private void cbo_ladle_no_Click(object sender, System.EventArgs e)
		{
			EIInfo inBlock=new EIInfo();
			EIInfo outxBlock=new EIInfo();

			int select_last = -1; //下拉列表框尾数

			inBlock.SetColName(1, "code_class");
			inBlock.SetColVal(1, "code_class", "MM53");
			outxBlock = EITuxedo.CallService("mmep02_inq", inBlock);
			if (outxBlock.sys_info.flag < 0)
			{
				System.Windows.Forms.MessageBox.Show(outxBlock.sys_info.msg.ToString(), "代码查询出错");
			}
			else
			{
				select_last = outxBlock.GetDropDownChoice(EFFunction.EFGetRectangle(cbo_ladle_no), 10, "code", "code_desc_1_content");
				if (select_last != -1)
				{
					this.cbo_ladle_no.Text = outxBlock.GetColVal(select_last, "code");
				}
			}
		}

		private void cbo_ladle_no_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}


		/// <summary>
		/// Fills cbo_td_no from the MM56 code list; its KeyUp handler is empty, so typed text is
		/// not reset here.
		/// </summary>
		private void cbo_td_no_Click(object sender, System.EventArgs e)
		{
			EIInfo inBlock=new EIInfo();
			EIInfo outxBlock=new EIInfo();

			int select_last = -1; //下拉列表框尾数

			inBlock.SetColName(1, "code_class");
			inBlock.SetColVal(1, "code_class", "MM56");
			outxBlock = EITuxedo.CallService("mmep02_inq", inBlock);
			if (outxBlock.sys_info.flag < 0)
			{
				System.Windows.Forms.MessageBox.Show(outxBlock.sys_info.msg.ToString(), "代码查询出错");
			}
			else
			{
				select_last = outxBlock.GetDropDownChoice(EFFunction.EFGetRectangle(cbo_td_no), 10, "code", "code_desc_1_content");
				if (select_last != -1)
				{
					this.cbo_td_no.Text = outxBlock.GetColVal(select_last, "code");
				}
			}
		}

		

		private void cbo_powder_type2_Click(object sender, System.EventArgs e)
		{
			EIInfo inBlock=new EIInfo();
			EIInfo outxBlock=new EIInfo();

			int select_last = -1; //下拉列表框尾数

			inBlock.SetColName(1, "code_class");
			inBlock.SetColVal(1, "code_class", "MM58");
			outxBlock = EITuxedo.CallService("mmep02_inq", inBlock);
			if (outxBlock.sys_info.flag < 0)
			{
				System.Windows.Forms.MessageBox.Show(outxBlock.sys_info.msg.ToString(), "代码查询出错");
			}
			else
			{
				select_last = outxBlock.GetDropDownChoice(EFFunction.EFGetRectangle(cbo_powder_type2), 10, "code", "code_desc_1_content");
				if (select_last != -1)
				{
					this.cbo_powder_type2.Text = outxBlock.GetColVal(select_last, "code");
				}
			}
		}

		private void cbo_powder_type_Click(object sender, System.EventArgs e)
		{
			EIInfo inBlock=new EIInfo();
			EIInfo outxBlock=new EIInfo();

			int select_last = -1; //下拉列表框尾数

			inBlock.SetColName(1, "code_class");
			inBlock.SetColVal(1, "code_class", "MM58");
			outxBlock = EITuxedo.CallService("mmep02_inq", inBlock);
			if (outxBlock.sys_info.flag < 0)
			{
				System.Windows.Forms.MessageBox.Show(outxBlock.sys_info.msg.ToString(), "代码查询出错");
			}
			else
			{
				select_last = outxBlock.GetDropDownChoice(EFFunction.EFGetRectangle(cbo_powder_type), 10, "code", "code_desc_1_content");
				if (select_last != -1)
				{
					this.cbo_powder_type.Text = outxBlock.GetColVal(select_last, "code");
				}
			}
		}

		private void cbo_mold_no_Click(object sender, System.EventArgs e)
		{
			EIInfo inBlock=new EIInfo();
			EIInfo outxBlock=new EIInfo();

			int select_last = -1; //下拉列表框尾数

			inBlock.SetColName(1, "code_class");
			inBlock.SetColVal(1, "code_class", "MM57");
			outxBlock = EITuxedo.CallService("mmep02_inq", inBlock);
			if (outxBlock.sys_info.flag < 0)
			{
				System.Windows.Forms.MessageBox.Show(outxBlock.sys_info.msg.ToString(), "代码查询出错");
			}
			else
			{
				select_last = outxBlock.GetDropDownChoice(EFFunction.EFGetRectangle(cbo_mold_no), 10, "code", "code_desc_1_content");
				if (select_last != -1)
				{
					this.cbo_mold_no.Text = outxBlock.GetColVal(select_last, "code");
				}
			}
		}

		/// <summary>
		/// Unlike the MM code lists, this box is filled from the QMCS class through the same
		/// mmep02_inq service.
		/// </summary>
		private void cbo_cross_shp_code_Click(object sender, System.EventArgs e)
		{
			EIInfo inBlock=new EIInfo();
			EIInfo outxBlock=new EIInfo();

			int select_last = -1; 

			inBlock.SetColName(1, "code_class");
			inBlock.SetColVal(1, "code_class", "QMCS");
			outxBlock = EITuxedo.CallService("mmep02_inq", inBlock);
			if (outxBlock.sys_info.flag < 0)
			{
				System.Windows.Forms.MessageBox.Show(outxBlock.sys_info.msg.ToString(), "代码查询出错");
			}
			else
			{
				select_last = outxBlock.GetDropDownChoice(EFFunction.EFGetRectangle(cbo_cross_shp_code), 10, "code", "code_desc_1_content");
				if (select_last != -1)
				{
					this.cbo_cross_shp_code.Text = outxBlock.GetColVal(select_last, "code");
				}
			}
		}

		private void cbo_hot_send_flag_Click(object sender, System.EventArgs e)
		{
			EIInfo inBlock=new EIInfo();
			EIInfo outxBlock=new EIInfo();

			int select_last = -1; //下拉列表框尾数

			inBlock.SetColName(1, "code_class");
			inBlock.SetColVal(1, "code_class", "MM59");
			outxBlock = EITuxedo.CallService("mmep02_inq", inBlock);
			if (outxBlock.sys_info.flag < 0)
			{
				System.Windows.Forms.MessageBox.Show(outxBlock.sys_info.msg.ToString(), "代码查询出错");
			}
			else
			{
				select_last = outxBlock.GetDropDownChoice(EFFunction.EFGetRectangle(cbo_hot_send_flag), 10, "code", "code_desc_1_content");
				if (select_last != -1)
				{
					this.cbo_hot_send_flag.Text = outxBlock.GetColVal(select_last, "code");
				}
			}
		}

		private void cbo_td_no_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}

		/// <summary>
		/// Any key press replaces the text with the placeholder "请选择" ("please select"), so a value
		/// can only be set by choosing from the drop-down list.
		/// </summary>
		private void cbo_powder_type2_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			this.cbo_powder_type2.Text = "请选择";
		}


		private void cbo_cross_shp_code_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			this.cbo_cross_shp_code.Text = "请选择";
		}

		private void cbo_hot_send_flag_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			this.cbo_hot_send_flag.Text = "请选择";
		}

		private void cbo_mold_no_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			this.cbo_mold_no.Text = "请选择";
		}

		private void cbo_powder_type_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			this.cbo_powder_type.Text = "请选择";
		}

		/// <summary>
		/// Confirms the results for the heat currently entered in lt_pono, after a confirmation
		/// dialog and a pre-check.
		/// </summary>
		private void FormMMSM5003_EF_DO_F6(object sender, EF_Args e)
		{
			EIInfo inBlock = new EIInfo();
			EIInfo outxBlock = new EIInfo();

			// The check reads the entered text of lt_pono, not pono_public, which the add buttons
			// use.
			if (lt_pono.EFEnterText.Trim() == "")
			{
				System.Windows.Forms.MessageBox.Show("请先选择相关的【 炉次 】信息，再进行【实绩确认】操作，当前操作失败！", "提示");
				return;
			}

			// Columns are set by index here, so each SetColVal column number must match the
			// SetColName with the same index; row 1 is the only row sent.
			inBlock.SetColName(1, "pono");
			inBlock.SetColVal(1, 1, this.lt_pono.EFEnterText);
			inBlock.SetColName(2, "sm_backlog_seq");
			inBlock.SetColVal(1, 2, this.lt_sm_backlog_seq.EFEnterText);
			inBlock.SetColName(3, "chk_flag");
			// The same block goes to both the check and the commit service, and chk_flag "sm73" is
			// passed unchanged to both.
			inBlock.SetColVal(1, 3, "sm73");

			System.Windows.Forms.MessageBoxButtons messButton = System.Windows.Forms.MessageBoxButtons.YesNo;
			System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("您确实要对PONO［" + this.lt_pono.EFEnterText.Trim() + "］进行［实绩确认］吗？", "提示", messButton);
			// Answering No leaves the data unchanged because no service has been called yet.
			if (result == System.Windows.Forms.DialogResult.No)
			{
				return;
			}

			outxBlock = EITuxedo.CallService("mmsm7x_chk", inBlock);
			// A flag of -1 from the check is treated as a warning: the user may still go on to
			// commit. Other flag values continue without a prompt.
			if (outxBlock.sys_info.flag == -1)
			{
				result = System.Windows.Forms.MessageBox.Show(outxBlock.sys_info.msg + "\n是否继续进行【实绩确认】操作？", "提示", messButton);
				if (result == System.Windows.Forms.DialogResult.No)
				{
					return;
				}
			}

			outxBlock = EITuxedo.CallService("mmsm73_cmt", inBlock);
			// The status message is set from the commit reply whether it succeeded or failed.
			this.EFMsgInfo=outxBlock.sys_info.msg;
			if( outxBlock.sys_info.flag == -1 )
			{
				System.Windows.Forms.MessageBox.Show(outxBlock.sys_info.msg, "提示");
			}
			else
				query_mmsm73();
		}


		private void cbo_fix_flag_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			this.cbo_fix_flag.Text = "请选择";
		}

		private void cbo_fix_flag_Click(object sender, System.EventArgs e)
		{
			EIInfo inBlock=new EIInfo();
			EIInfo outxBlock=new EIInfo();

			int select_last = -1; //下拉列表框尾数

			inBlock.SetColName(1, "code_class");
			inBlock.SetColVal(1, "code_class", "MM62");
			outxBlock = EITuxedo.CallService("mmep02_inq", inBlock);
			if (outxBlock.sys_info.flag < 0)
			{
				System.Windows.Forms.MessageBox.Show(outxBlock.sys_info.msg.ToString(), "代码查询出错");
			}
			else
			{
				select_last = outxBlock.GetDropDownChoice(EFFunction.EFGetRectangle(cbo_fix_flag), 10, "code", "code_desc_1_content");
				if (select_last != -1)
				{
					this.cbo_fix_flag.Text = outxBlock.GetColVal(select_last, "code");
				}
			}
		}

		private void cbo_heat_no_Click(object sender, System.EventArgs e)
		{
			EIInfo inBlock=new EIInfo();
			EIInfo outxBlock=new EIInfo();

			int select_last = -1; //下拉列表框尾数

			inBlock.SetColName(1, "code_class");
			inBlock.SetColVal(1, "code_class", "MM63");
			outxBlock = EITuxedo.CallService("mmep02_inq", inBlock);
			if (outxBlock.sys_info.flag < 0)
			{
				System.Windows.Forms.MessageBox.Show(outxBlock.sys_info.msg.ToString(), "代码查询出错");
			}
			else
			{
				select_last = outxBlock.GetDropDownChoice(EFFunction.EFGetRectangle(cbo_heat_no), 10, "code", "code_desc_1_content");
				if (select_last != -1)
				{
					this.cbo_heat_no.Text = outxBlock.GetColVal(select_last, "code");
				}
			}
		}


		private void cbo_heat_no_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Unlike the other boxes, a key press here empties the text instead of writing the
			// placeholder.
			this.cbo_heat_no.Text = "";
		}

		private void cbo_remark_weather_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			this.cbo_remark_weather.Text = "请选择";
		}

		private void cbo_td_car_no_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// A key press resets this box to the fixed value "A".
			this.cbo_td_car_no.Text = "A";
		}

		private void efLabelText13_Load(object sender, System.EventArgs e)
		{
		}
		

		/// <summary>
		/// Adds one row of cooling-water and drawing-speed results for the current heat, then
		/// reloads grid 5.
		/// </summary>
		private void b_add_4_Click(object sender, System.EventArgs e)
		{
			EIInfo inBlock = new EIInfo();
			EIInfo outxBlock = new EIInfo();
			string proc_start_t = "";

			// Each field is validated by mmSource.chk_zero in a fixed order, and the first failure
			// ends the handler. The third argument is "1" for the two pressures and "0" for the
			// flows and speeds.
			if (!mmSource.chk_zero(this.lt_mold_pipe_press, "结晶器冷却水压力", "1"))
				return;
			if (!mmSource.chk_zero(this.lt_hydr_mpa, "二冷段水压力", "1"))
				return;
			if (!mmSource.chk_zero(this.lt_past_water_1, "水流量1", "0"))
				return;
			if (!mmSource.chk_zero(this.lt_past_water_2, "水流量2", "0"))
				return;
			if (!mmSource.chk_zero(this.lt_past_water_3, "水流量3", "0"))
				return;
			if (!mmSource.chk_zero(this.lt_past_water_4, "水流量4", "0"))
				return;
			if (!mmSource.chk_zero(this.lt_drw_spd_1, "拉速1", "0"))
				return;
			if (!mmSource.chk_zero(this.lt_drw_spd_2, "拉速2", "0"))
				return;
			if (!mmSource.chk_zero(this.lt_drw_spd_3, "拉速3", "0"))
				return;
			if (!mmSource.chk_zero(this.lt_drw_spd_4, "拉速4", "0"))
				return;



			// The start time is formatted as 14 digits with no separators, year first and seconds
			// last, before it is placed in the request.
			proc_start_t = this.lt_proc_start_t.Value.ToString("yyyyMMddHHmmss");

			// The field checks run before this heat check, so validation messages can appear even
			// when no heat is selected.
			if (pono_public.Trim() == "")
			{
				System.Windows.Forms.MessageBox.Show("请先选择相关的【 炉次 】信息，再进行实绩新增操作，当前操作失败！", "提示");
				return;
			}


			inBlock.SetColName(1, "pono");
			inBlock.SetColVal(1, 1, this.pono_public);
			inBlock.SetColName(2, "sm_backlog_seq");
			inBlock.SetColVal(1, 2, this.sm_backlog_seq_public);

			//根据c1_msg作的修改
			inBlock.SetColName(3, "mold_pipe_press");
			inBlock.SetColVal(1, 3, this.lt_mold_pipe_press.EFEnterText.Trim());
			inBlock.SetColName(4, "hydr_mpa");
			inBlock.SetColVal(1, 4, this.lt_hydr_mpa.EFEnterText.Trim());
			inBlock.SetColName(5, "past_water_1");
			inBlock.SetColVal(1, 5, this.lt_past_water_1.EFEnterText.Trim());
			inBlock.SetColName(6, "past_water_2");
			inBlock.SetColVal(1, 6, this.lt_past_water_2.EFEnterText.Trim());
			inBlock.SetColName(7, "past_water_3");
			inBlock.SetColVal(1, 7, this.lt_past_water_3.EFEnterText.Trim());
			inBlock.SetColName(8, "past_water_4");
			inBlock.SetColVal(1, 8, this.lt_past_water_4.EFEnterText.Trim());
			inBlock.SetColName(9, "drw_spd_1");
			inBlock.SetColVal(1, 9, this.lt_drw_spd_1.EFEnterText.Trim());
			inBlock.SetColName(10, "drw_spd_2");
			inBlock.SetColVal(1, 10, this.lt_drw_spd_2.EFEnterText.Trim());
			inBlock.SetColName(11, "drw_spd_3");
			inBlock.SetColVal(1, 11, this.lt_drw_spd_3.EFEnterText.Trim());
			inBlock.SetColName(12, "drw_spd_4");
			inBlock.SetColVal(1, 12, this.lt_drw_spd_4.EFEnterText.Trim());

			inBlock.SetColName(13, "proc_start_t");
			inBlock.SetColVal(1, 13, proc_start_t);

			// mmsm69_ins receives the heat key plus the measured values as a single row.
			outxBlock = EITuxedo.CallService("mmsm69_ins", inBlock);

			if (outxBlock.sys_info.flag == -1)
			{
				System.Windows.Forms.MessageBox.Show(outxBlock.sys_info.msg, "提示");
			}

			// The grid is re-queried even when the insert returned -1, so it shows what the
			// service actually stored.
			query_mmsm69(pono_public, sm_backlog_seq_public, efGrid5);
		}




		/// <summary>
		/// del_xx receives grid 5 and is followed by a reload of the same grid with the same heat
		/// key, so the grid reflects the deletion result.
		/// </summary>
		private void b_del_4_Click(object sender, System.EventArgs e)
		{
			del_xx(efGrid5);
			query_mmsm69(pono_public, sm_backlog_seq_public, efGrid5);
		}

		/// <summary>
		/// Adds one argon-blowing record (temperatures, blow time, flow and a remark) for the
		/// current heat, then reloads grid 6.
		/// </summary>
		private void b_add_6_Click(object sender, System.EventArgs e)
		{
			EIInfo inBlock = new EIInfo();
			EIInfo outxBlock = new EIInfo();

			if (!mmSource.chk_zero(this.lt_ar_in_temp, "进站温度", "1"))
				return;
			if (!mmSource.chk_zero(this.lt_ar_out_temp, "出站温度", "1"))
				return;
			if (!mmSource.chk_zero(this.lt_ar_blow_time, "吹氩时间", "1"))
				return;
			if (!mmSource.chk_zero(this.lt_ar_flux, "氩流量", "0"))
				return;
			string t_remark = "";
			// The remark is trimmed but not validated, so an empty remark is sent as an empty
			// string.
			t_remark = lt_remark6.EFEnterText.ToString().Trim();


			if (pono_public.Trim() == "")
			{
				System.Windows.Forms.MessageBox.Show("请先选择相关的【 炉次 】信息，再进行实绩新增操作，当前操作失败！", "提示");
				return;
			}


			inBlock.SetColName(1, "pono");
			inBlock.SetColVal(1, 1, this.pono_public);
			inBlock.SetColName(2, "sm_backlog_seq");
			inBlock.SetColVal(1, 2, this.sm_backlog_seq_public);

			//根据c1_msg作的修改
			inBlock.SetColName(3, "ar_in_temp");
			inBlock.SetColVal(1, 3, this.lt_ar_in_temp.EFEnterText.Trim());
			inBlock.SetColName(4, "ar_out_temp");
			inBlock.SetColVal(1, 4, this.lt_ar_out_temp.EFEnterText.Trim());
			inBlock.SetColName(5, "ar_blow_time");
			inBlock.SetColVal(1, 5, this.lt_ar_blow_time.EFEnterText.Trim());
			inBlock.SetColName(6, "ar_flux");
			inBlock.SetColVal(1, 6, this.lt_ar_flux.EFEnterText.Trim());
			inBlock.SetColName(7, "remark");
			inBlock.SetColVal(1, 7, t_remark);

			// Column 7 carries the remark, and columns 3 to 6 carry the four validated fields.
			outxBlock = EITuxedo.CallService("mmsm6a_ins", inBlock);
			if (outxBlock.sys_info.flag == -1)
			{
				System.Windows.Forms.MessageBox.Show(outxBlock.sys_info.msg, "提示");
			}

			// As with grid 5, the reload runs whatever flag the insert returned.
			query_mmsm6a(pono_public, sm_backlog_seq_public, efGrid6);
		}




		/// <summary>
		/// Deletes through del_xx on grid 6 and then reloads that grid for the same heat key.
		/// </summary>
		private void b_del_6_Click(object sender, System.EventArgs e)
		{
			del_xx(efGrid6);
			query_mmsm6a(pono_public, sm_backlog_seq_public, efGrid6);
		}

		private void FormMMSM5003_EF_DO_F7(object sender, EF_Args e)
		{
			// common_parameter_1 and common_parameter_2 are static members of EF_Args, so they
			// must be set before the dialog is opened for the dialog to be able to read them.
			EF_Args.common_parameter_1 = "R";
			EF_Args.common_parameter_2 = "C1";
			this.EFShowDialogForm("PSSMS16C1");
		}

		private void FormMMSM5003_EF_DO_F8(object sender, EF_Args e)
		{
			// Same pattern as F7, with "C2" as the second parameter and the PSSMS16C2 dialog.
			EF_Args.common_parameter_1 = "R";
			EF_Args.common_parameter_2 = "C2";
			this.EFShowDialogForm("PSSMS16C2");
		}

		private void FormMMSM5003_EF_DO_F9(object sender, EF_Args e)
		{
			// Same pattern as F7, with "C3" as the second parameter and the PSSMS16C3 dialog.
			EF_Args.common_parameter_1 = "R";
			EF_Args.common_parameter_2 = "C3";
			this.EFShowDialogForm("PSSMS16C3");
		}

		private void c_time_Click(object sender, EventArgs e)
		{
			// Builds "yyyy-MM-dd HH:mm:ss" text from today's date and the current time; the
			// trailing space in the date format supplies the separator.
			lt_td_msr_tmpt_1.Text = DateTime.Today.ToString("yyyy-MM-dd ") + DateTime.Now.ToString("HH:mm:ss");
		}

	}
}
