using EF;
namespace MM
{
    public partial class FormMMSM5002 : EF.EFForm
    {
        private EF.EFLabelText lt_pono_q;
        private EF.EFLabelText lt_heat_no_q;
        private EF.EFGrid efGrid1;
        private EF.EFGroupBox efGroupBox2;
        private EF.EFTabControl efTabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private EF.EFLabelText lt_pono;
        private EF.EFLabelText lt_ladle_no;
        private EF.EFLabelText lt_vd_vacuum;
        private EF.EFLabelText lt_vd_vacuum_time;
        private EF.EFLabelText lt_start_grp_no;
        private EF.EFLabelText lt_start_shift_no;
        private EF.EFLabelText lt_final_temp;
        private EF.EFLabelText lt_arrive_temp;
        private EF.EFLabelText lt_vd_time;
        private EF.EFLabelText lt_end_time_real;
        private EF.EFLabelText lt_start_time_real;
        private EF.EFLabelText lt_station_no;
        private EF.EFLabelText lt_sm_backlog_code;
        private EF.EFLabelText lt_sg_sign;
        private EF.EFLabelText lt_sg_std;
        private EF.EFLabelText lt_sgst_no;
        private EF.EFLabelText lt_heat_no;
        private EF.EFLabelText lt_power_time;
        private EF.EFLabelText lt_furnace_cover_age;
        private EF.EFLabelText lt_ladle_life;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private EF.EFDateTimePicker lt_load_time2;
        private EF.EFLabelText efLabelText29;
        private EF.EFLabelText lt_use_wt2;
        private EF.EFLabelText lt_mat_name9;
        private EF.EFComboBox lt_mat_name2;
        private EF.EFGrid efGrid4;
        private EF.EFDateTimePicker lt_start_time_event;
        private EF.EFLabelText efLabelText33;
        private EF.EFDateTimePicker lt_end_time_event;
        private EF.EFLabelText lt_1;
        private EF.EFLabelText efLabelText34;
        private EF.EFComboBox cbo_event_desc;
        private EF.EFDateTimePicker lt_meas_temp_time;
        private EF.EFLabelText lt_temp;
        private EF.EFLabelText lt_remark_weather;
        private System.Windows.Forms.TabPage tabPage5;
        private EF.EFLabelText lt_consume_unit;
        private EF.EFLabelText efLabelText2;
        private EF.EFComboBox lt_consume_name;
        private EF.EFButton b_del_2;
        private EF.EFLabelText lt_remark2;
        private EF.EFButton b_add_2;
        private EF.EFButton b_del_3;
        private EF.EFButton b_add_3;
        private EF.EFLabelText lt_remark3;
        private EF.EFButton b_del_4;
        private EF.EFButton b_add_4;
        private EF.EFLabelText lt_remark4;
        private EF.EFButton b_del_5;
        private EF.EFButton b_add_5;
        private EF.EFLabelText lt_remark5;
        private EF.EFLabelText lt_end_grp_no;
        private EF.EFLabelText lt_end_shift_no;
        private EF.EFLabelText lt_sm_backlog_seq;
        private System.Windows.Forms.TabPage tabPage1;
        private EF.EFButton b_del_1;
        private EF.EFButton b_add_1;
        private EF.EFLabelText lt_ar_blow_time;
        private EF.EFGrid efGrid2;
        private EF.EFLabel efLabel1;
        private EF.EFComboBox cbo_ladle_no;
        private EF.EFDateTimePicker lt_ladle_hang_t;
        private EF.EFDateTimePicker lt_ladle_arrive_time;
        private EF.EFLabelText efLabelText3;
        private EF.EFLabelText lt_111;
        private EF.EFLabelText lt_ar_sum_comsume;
        private EF.EFLabelText lt_remark;
        private EF.EFComboBox cbo_ladle_no2;
        private EF.EFLabelText lt_sm_backlog_code_q;
        private EF.EFLabel efLabel2;
        private EF.EFLabel efLabel3;
        private EF.EFComboBox cbo_remark_weather;
        private EF.EFButton efButton2;
        private EF.EFLabel efLabel4;
        private EF.EFLabel efLabel5;
        private EF.EFGrid efGrid5;
        private EF.EFDateTimePicker lt_mat_sample_time;
        private EF.EFLabelText lt_n_actual;
        private EF.EFLabelText lt_h_actual;
        private EF.EFLabelText lt_c_actual;
        private EF.EFLabelText lt_o_actual;
        private EF.EFLabelText lt_end_reading;
        private EF.EFLabelText lt_start_reading;
        private EF.EFLabelText lt_consume_qty;
        private EF.EFGrid efGrid6;
        private EF.EFLabelText lt_steam_consume;
        private EF.EFLabelText lt_ar_consume;
        private EF.EFLabelText lt_proc_no;
        private EF.EFLabelText lt_ladle_hang_temp;
        private EF.EFLabelText lt_refine_time;
        private EF.EFLabelText lt_ladle_arrive_time2;
        private System.Windows.Forms.TabPage tabPage6;
        private EF.EFGrid efGrid7;
        private System.Windows.Forms.TabPage tabPage7;
        private EF.EFGrid efGrid8;
        private EF.EFCheckBox chb_2;
        private EF.EFCheckBox chb_1;
        private EF.EFButton b_time;
        private EF.EFButton l_time;
        private EF.EFButton m_time;
        private EF.EFButton d_time;
        private EF.EFButton c_time;
        private EF.EFButton n_time;
        private EF.EFGroupBox groupBox6;
        private EF.EFLabel efLabel8;
        private EF.EFLabelText lt_remark6;
        private EF.EFLabelText lt_ar_flux;
        private EF.EFLabelText lt_ar_blow_time2;
        private EF.EFLabelText lt_ar_in_temp;
        private EF.EFLabelText lt_ar_out_temp;
        private EF.EFButton b_del_6;
        private EF.EFButton b_add_6;
        private EF.EFGrid efGrid3;

        #region Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
