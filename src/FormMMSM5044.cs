/*
 * Shows the materials for one heat number and PONO and submits a partial weight for the ticked
 * rows. On load, values held in mmSource (heat number, PONO, operation name) fill the read-only
 * header and the title, then query_mmsm51 calls the mmsm51_inq2 service and loads the reply into
 * efGrid2. b_wt_Click checks the weight and the selection, asks for confirmation, and sends the
 * grid plus a second block holding the weight to mmsm51_bcp_wt5. The form disposes itself after a
 * successful submit or when the return button is pressed.
 */
using System;
using System.Windows.Forms;
using EI;
using EF;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;


namespace MM
{
    public partial class FormMMSM5044 : EFFormBase
    {
        public FormMMSM5044()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds a one-row request with pono, heat_no and a single-space factory_flag; the grid is
        /// filled from the reply before the error flag is checked.
        /// </summary>
        private void query_mmsm51(string pono, string heat_no)
        {
            EIInfo inPut = new EIInfo();
            inPut.SetColName(1, "pono");
            inPut.SetColVal(1, 1, pono);
            inPut.SetColName(2, "heat_no");
            inPut.SetColVal(1, 2, heat_no);
            
            inPut.SetColName(3, "factory_flag");
            inPut.SetColVal(1, 3, " ");

            EIInfo outPut = EITuxedo.CallService("mmsm51_inq2", inPut);
            outPut.GetBlockVal(this.efGrid2);

            if (outPut.sys_info.flag == -1)
            {
                MessageBox.Show(outPut.sys_info.msg, "提示");
                return;
            }

            // Column setup runs only when the first reply block has at least one row: audit and
            // tracking columns are hidden, and code columns get DataMaps, with
            // old_complex_decide_code reusing the complex_decide_code map and mat_from and
            // mat_dest sharing ym03.
            if (outPut.blk_info[0].Row >= 1)
            {
                this.efGrid2.Cols["rec_creator"].Visible = false;
                this.efGrid2.Cols["rec_create_time"].Visible = false;
                this.efGrid2.Cols["rec_revisor"].Visible = false;
                this.efGrid2.Cols["rec_revise_time"].Visible = false;
                this.efGrid2.Cols["archive_flag"].Visible = false;
                this.efGrid2.Cols["mat_track_no"].Visible = false;


                this.efGrid2.Cols["keyvalue_2"].DataMap = mmSource.MM55();
                this.efGrid2.Cols["heat_confm_flag"].DataMap = mmSource.heat_confm_flag();
                this.efGrid2.Cols["wt_mode"].DataMap = mmSource.wt_mode();
                this.efGrid2.Cols["mat_status"].DataMap = mmSource.mat_status();
                this.efGrid2.Cols["cross_shp_code"].DataMap = mmSource.cross_shp_code();
                this.efGrid2.Cols["surface_decide_code"].DataMap = mmSource.surface_decide_code();
                this.efGrid2.Cols["pch_judge_code"].DataMap = mmSource.pch_judge_code();
                this.efGrid2.Cols["complex_decide_code"].DataMap = mmSource.complex_decide_code();
                this.efGrid2.Cols["hold_flag"].DataMap = mmSource.hold_flag();
                this.efGrid2.Cols["old_complex_decide_code"].DataMap = mmSource.complex_decide_code();
                this.efGrid2.Cols["product_flag"].DataMap = mmSource.product_flag();
                this.efGrid2.Cols["mat_from"].DataMap = mmSource.ym03();
                this.efGrid2.Cols["mat_dest"].DataMap = mmSource.ym03();

                this.efGrid2.AutoSizeCols();
                mmSource.SetColEdit_first(this.efGrid2);
            }


        }



        private void FormMMSM5044_Load(object sender, EventArgs e)
        {
            // The header values come from mmSource and must be set before the form opens; both
            // fields are disabled so the query key cannot be edited here.
            lt_heat_no.EFEnterText = mmSource.form_para;
            lt_pono.EFEnterText = mmSource.form_para2;
            this.Text = "炼钢" + mmSource.form_para3 + "画面(MMSM5044)";

            lt_heat_no.Enabled = false;
            lt_pono.Enabled = false;

            query_mmsm51(lt_pono.EFEnterText.Trim(), lt_heat_no.EFEnterText.Trim());
        }



        private void efButton2_Click(object sender, EventArgs e)
        {
            // Disposing closes the form without submitting anything.
            this.Dispose(true);
        }

        private void b_wt_Click(object sender, EventArgs e)
        {
            EIInfo inPut = new EIInfo();
            EIInfo outPut;

            double wt = 0;

            string cur_heat_no = ""; 

            int i = 0;
            int cou = 0;
            mmSource.chk_zero(this.lt_wt, "重量", "1");
            // The trimmed text goes through Double.Parse; a weight of zero or below stops with a
            // prompt before any row is checked.
            wt = Double.Parse(lt_wt.EFEnterText.Trim());

            if (wt <= 0)  
            {
                MessageBox.Show("请先输入【重量信息】，再进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }


            for (i = 1; i <= this.efGrid2.EFUserRows; i++)  
            {
                // An unset check cell is written back as false so the bool cast below never
                // unboxes null; rows 1 through EFUserRows are scanned and at least one must be
                // ticked.
                if (this.efGrid2[i, "check_option"] == null) this.efGrid2[i, "check_option"] = false;
                if ((bool)this.efGrid2[i, "check_option"] == true) 
                {
                    cou++;
                }
            }
        
            if (cou < 1)
            {
                MessageBox.Show("请选择一条材料信息，进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }

            
            cur_heat_no = this.lt_heat_no.EFEnterText.Trim();  
            MessageBoxButtons messb = MessageBoxButtons.YesNo;
            DialogResult rs;
            rs = MessageBox.Show("您确实要对炉号【" + cur_heat_no + "】中选择的材料，进行" + mmSource.form_para3 + "操作吗？", "提示", messb);
            if (rs == DialogResult.No) return;


            // Block 1 is filled from efGrid2 with its check_option values; a new block, selected
            // with BlockNow = 2, carries the single wt value in row 1, column 1.
            inPut.SetBlockVal(this.efGrid2);

            inPut.AddNewBlock();
            inPut.BlockNow = 2;

            inPut.SetColName(1, "wt");       
            inPut.SetColVal(1, 1, wt);       


            outPut = EITuxedo.CallService("mmsm51_bcp_wt5", inPut);          
            // On failure the form stays open so the user can correct the input and retry; on
            // success the service message is shown and the form disposes.
            if (outPut.sys_info.flag == -1)
            {
                MessageBox.Show(outPut.sys_info.msg, "错误");
            }
            else
            {
                MessageBox.Show(outPut.sys_info.msg, "提示");
                this.Dispose(true);
            }

        }




    }
}
