namespace MM
{
    public partial class FormMMSM5003 : EF.EFForm
    {
        private EF.EFLabelText lt_pono_q;
        private EF.EFLabelText lt_heat_no_q;
        private EF.EFGrid efGrid1;
        private EF.EFGroupBox efGroupBox2;
        private EF.EFTabControl efTabControl1;
        private EF.EFLabelText lt_pono;
        private EF.EFLabelText lt_ladle_no;
        private EF.EFLabelText lt_start_grp_no;
        private EF.EFLabelText lt_start_shift_no;
        private EF.EFLabelText lt_end_time_real;
        private EF.EFLabelText lt_start_time_real;
        private EF.EFLabelText lt_station_no;
        private EF.EFLabelText lt_sm_backlog_code;
        private EF.EFLabelText lt_sg_sign;
        private EF.EFLabelText lt_sg_std;
        private EF.EFLabelText lt_sgst_no;
        private EF.EFLabelText lt_heat_no;
        private EF.EFLabelText lt_power_time;
        private EF.EFLabelText lt_act_land_temp;
        private EF.EFLabelText lt_xx;
        private System.Windows.Forms.TabPage tabPage4;
        private EF.EFGrid efGrid2;
        private EF.EFDateTimePicker lt_td_msr_tmpt_1;
        private EF.EFLabelText efLabelText35;
        private EF.EFLabelText lt_td_msr_tmpt_temp_1;
        private EF.EFLabelText lt_remark_weather;
        private System.Windows.Forms.TabPage tabPage5;
        private EF.EFLabelText lt_consume_qty;
        private EF.EFLabelText lt_consume_unit;
        private EF.EFLabelText lt_strand_no;
        private EF.EFGrid efGrid3;
        private EF.EFButton b_del_1;
        private EF.EFButton b_add_1;
        private EF.EFLabelText lt_remark;
        private EF.EFButton b_del_2;
        private EF.EFButton b_add_2;
        private EF.EFLabelText lt_remark2;
        private EF.EFLabelText lt_end_grp_no;
        private EF.EFLabelText lt_end_shift_no;
        private EF.EFLabelText lt_sm_backlog_seq;
        private System.Windows.Forms.TabPage tabPage1;
        private EF.EFButton b_del_3;
        private EF.EFButton b_add_3;
        private EF.EFLabelText lt_qty;
        private EF.EFGrid efGrid4;
        private EF.EFLabelText lt_cross_shp_code;
        private EF.EFLabelText lt_heat_no2;
        private EF.EFLabelText lt_mat_theory_wt;
        private EF.EFLabelText lt_remark3;
        private EF.EFComboBox cbo_ladle_no;
        private EF.EFLabelText lt_sm_backlog_code_q;
        private EF.EFLabelText lt_powder_wt;
        private EF.EFLabelText efLabelText4;
        private EF.EFLabelText efLabelText1;
        private EF.EFLabelText lt_shit_speed_avg;
        private EF.EFLabelText lt_cut_tail_wt;
        private EF.EFLabelText lt_cut_head_wt;
        private EF.EFLabelText lt_pour_wt;
        private EF.EFLabelText lt_pour_len;
        private EF.EFLabelText lt_elec_whisk_avg_freq;
        private EF.EFLabelText lt_elec_whisk_avg_ele;
        private EF.EFDateTimePicker lt_pour_start_time;
        private EF.EFDateTimePicker lt_pour_end_time;
        private EF.EFComboBox cbo_mold_no;
        private EF.EFComboBox cbo_powder_type;
        private EF.EFLabelText lt_fix_len;
        private EF.EFLabelText lt_heat_no3;
        private EF.EFLabelText lt_cast_no;
        private EF.EFLabelText efLabelText6;
        private EF.EFLabelText efLabelText5;
        private EF.EFLabelText lt_ladle_close_wt;
        private EF.EFLabelText lt_act_land_wt;
        private EF.EFLabelText efLabelText8;
        private EF.EFLabelText lt_powder_wt2;
        private EF.EFDateTimePicker lt_act_land_time;
        private EF.EFDateTimePicker lt_end_time_td_dry;
        private EF.EFDateTimePicker lt_start_time_td_dry;
        private EF.EFLabelText efLabelText9;
        private EF.EFDateTimePicker lt_ladle_close_time;
        private EF.EFComboBox cbo_powder_type2;
        private EF.EFComboBox cbo_td_no;
        private EF.EFComboBox cbo_cross_shp_code;
        private EF.EFLabelText efLabelText2;
        private EF.EFComboBox cbo_hot_send_flag;
        private EF.EFComboBox cbo_fix_flag;
        private EF.EFLabelText efLabelText3;
        private EF.EFLabelText lt_mat_width;
        private EF.EFLabelText lt_mat_thick;
        private EF.EFComboBox cbo_heat_no;
        private EF.EFLabel efLabel1;
        private EF.EFLabel efLabel4;
        private EF.EFLabel efLabel3;
        private EF.EFLabel efLabel2;
        private EF.EFLabel efLabel5;
        private EF.EFComboBox cbo_remark_weather;
        private EF.EFComboBox cbo_td_car_no;
        private EF.EFLabelText efLabelText7;
        private EF.EFLabelText lt_ladle_life;
        private System.Windows.Forms.TabPage tabPage2;
        private EF.EFGrid efGrid5;
        private EF.EFDateTimePicker lt_proc_start_t;
        private EF.EFLabelText efLabelText10;
        private EF.EFLabelText lt_hydr_mpa;
        private EF.EFLabelText lt_mold_pipe_press;
        private EF.EFLabelText lt_past_water_4;
        private EF.EFLabelText lt_past_water_3;
        private EF.EFLabelText lt_past_water_2;
        private EF.EFLabelText lt_past_water_1;
        private EF.EFLabelText lt_drw_spd_4;
        private EF.EFLabelText lt_drw_spd_3;
        private EF.EFLabelText lt_drw_spd_2;
        private EF.EFLabelText lt_drw_spd_1;
        private EF.EFLabel efLabel7;
        private EF.EFLabel efLabel6;
        private EF.EFButton b_del_4;
        private EF.EFButton b_add_4;
        private System.Windows.Forms.TabPage tabPage3;
        private EF.EFGrid efGrid7;
        private EF.EFGrid efGrid6;
        private EF.EFLabelText lt_remark_ph;
        private EF.EFButton c_time;
        private System.Windows.Forms.TabPage tabPage6;
        private EF.EFGroupBox groupBox6;
        private EF.EFLabel efLabel8;
        private EF.EFLabelText lt_remark6;
        private EF.EFLabelText lt_ar_flux;
        private EF.EFLabelText lt_ar_blow_time;
        private EF.EFLabelText lt_ar_in_temp;
        private EF.EFLabelText lt_ar_out_temp;
        private EF.EFButton b_del_6;
        private EF.EFButton b_add_6;

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
