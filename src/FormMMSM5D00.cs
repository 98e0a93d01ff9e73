/*
 * A maintenance screen for standard and grade code rows that reads and writes them through
 * EITuxedo services. p_query fills efGrid1 from "mmxcd0_inq" using the standard and grade filters,
 * locks every data column, and shows the archive columns only in history mode. Insert (F3), modify
 * (F4) and delete (F5) each run a PRE handler that unlocks columns or ticks the current row, then
 * a DO handler that sends the grid to a service. Each successful write and each cancel reloads
 * through p_query(0). When the form is opened through EP, FC hands one ticked row back to the
 * caller through EF_Args static parameters and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using EF;
using EI;
using C1.Win.C1FlexGrid;
namespace MM
{
  public partial class FormMMSM5D00 : EFForm
  {
    /// <summary>
    /// p_query sets this to 2, and the PRE handlers set it to 3, 4 or 5 for the function key being
    /// entered.
    /// </summary>
    private int functionId=0;
    /// <summary>
    /// The EF_START_FORM_BY_EP handler wired in the designer sets this to 1, and FC acts only at
    /// that value.
    /// </summary>
    private int callId=0;
	private EFGrid efGrid1;
	private EFGroupBox efGroupBox_query;
	private EFLabelText remark;
	private EFLabelText std_sg_code;
	private EFGroupBox efGroupBox_choice;
	private EFRadioButton efRadioButton2;
	private EFRadioButton efRadioButton1;
	private EFLabelText sg_sign;
	private EFLabelText sg_std;

    public FormMMSM5D00()
    {
      InitializeComponent();
    } 

    /// <summary>
    /// A query_flag of 2 writes a row count or a "no records" message. Any other value, such as the
    /// 0 used after writes and cancels, writes nothing on success, so the caller's own message is
    /// what the user sees.
    /// </summary>
    private void p_query(int query_flag)
    {
      EIInfo inInfo=new EIInfo();
      inInfo.SetColName(1, "sg_std");
      inInfo.SetColName(2, "sg_sign");
      inInfo.SetColVal(1,"sg_std",sg_std.EFEnterText);//标准
      inInfo.SetColVal(1,"sg_sign",sg_sign.EFEnterText);//牌号

	  EIInfo outInfo=EITuxedo.CallService("mmxcd0_inq", inInfo);
      // A negative flag means the service failed, and the grid keeps its previous contents.
      if (outInfo.sys_info.flag<0)
      {
        EFMsgInfo="查询出错: " + outInfo.sys_info.msg;
        return;
      }
      // blk_info[0].row is the number of rows returned in the first block.
      if (outInfo.blk_info[0].row>0)
      {
        outInfo.GetBlockVal(efGrid1);
        if (query_flag==2) EFMsgInfo="共查询到 " + outInfo.blk_info[0].row + " 条记录!";
      }
      else
      {
        if (query_flag==2) EFMsgInfo="未查询到记录!";
        // On an empty result, stale rows from the last query are cleared so they are not left
        // showing.
        p_efgrid_clear(efGrid1);
      }
 	  // The loop starts at column 2, so columns 0 and 1 keep their designer settings. Every later
 	  // user column becomes read-only until a PRE handler unlocks it.
 	  for (int i=2;i<=efGrid1.EFUserCols;i++)
	  {
	      efGrid1.Cols[i].TextAlignFixed=TextAlignEnum.CenterCenter;
		  efGrid1.Cols[i].TextAlign=TextAlignEnum.LeftCenter;
          efGrid1.Cols[i].AllowEditing=false;
	  }
      // efRadioButton1 is online mode, where the archive_flag and du_* columns are hidden. History
      // mode shows them.
      if (efRadioButton1.Checked)
      { 
  		  efGrid1.Cols["archive_flag"].Visible=false;
  		  efGrid1.Cols["du_flag"].Visible=false;
  		  efGrid1.Cols["du_maker"].Visible=false;
          efGrid1.Cols["du_time"].Visible=false;
      }
      else
      {
  		  efGrid1.Cols["archive_flag"].Visible=true;
  		  efGrid1.Cols["du_flag"].Visible=true;
  		  efGrid1.Cols["du_maker"].Visible=true;
          efGrid1.Cols["du_time"].Visible=true;
      }
	  efGrid1.AutoSizeCols();      
      efGrid1.EFAllowMenuNew=false;
      // This enables the mode group again, which the PRE handlers disable while an edit is open.
      efGroupBox_choice.Enabled=true;
      functionId=2;   
	}

 	private void p_efgrid_init(EFGrid efGrid,int row)
	{
 	}

 	/// <summary>
 	/// Returns -1 at the first rule that fails and sets the message for it, or 0 when all pass.
 	/// Values are trimmed before the length is checked. For example, " 01 " trims to "01", which
 	/// has length 2, so a 3-character rule rejects it.
 	/// </summary>
 	private int p_check(EFGrid efGrid,int row)
	{        
	      if (efGrid[row,"std_code"]==null  || efGrid[row,"std_code"].ToString().Trim()=="")
        {
          EFMsgInfo = "标准代码不能为空，请修正!"; 
          return -1;
        }   
      if (efGrid[row,"std_code"].ToString().Trim().Length!=3)
        {
          EFMsgInfo = "标准代码应为3位，请修正!"; 
          return -1;
        }   
	      if (efGrid[row,"sg_code"]==null  || efGrid[row,"sg_code"].ToString().Trim()=="")
        {
          EFMsgInfo = "牌号代码不能为空，请修正!"; 
          return -1;
        }   
      if (efGrid[row,"sg_code"].ToString().Trim().Length!=3)
        {
          EFMsgInfo = "牌号代码应为3位，请修正!"; 
          return -1;
        }   
	      if (efGrid[row,"std_sg_code"]==null  || efGrid[row,"std_sg_code"].ToString().Trim()=="")
        {
          EFMsgInfo = "标准牌号(钢级)代码不能为空，请修正!"; 
          return -1;
        }   
      if (efGrid[row,"std_sg_code"].ToString().Trim().Length!=6)
        {
          EFMsgInfo = "标准牌号(钢级)代码应为6位，请修正!"; 
          return -1;
        } 

	  return 0;
	}

	private void p_efgrid_clear(EFGrid efGrid)
	{
	  // Clears the content of rows 1..EFRows-1 and columns 1..EFCols-1. With the designer's 24
	  // columns, that is columns 1 through 23.
	  efGrid.Clear(ClearFlags.Content,efGrid.GetCellRange(1,1,efGrid.EFRows-1,efGrid.EFCols-1));
	  // Leaves the header row plus one blank data row.
	  efGrid.Rows.Count=2;
  }

	private void FormMMSM5D00_EF_DO_F2(object sender, EF.EF_Args e)
	{
      p_query(2);
	}

	private void FormMMSM5D00_EF_PRE_DO_F3(object sender, EF.EF_Args e)
	{
      functionId=3;
      if (efRadioButton1.Checked)
      {
		// Unlocks columns from index 2 up to, but not including, "rec_creator". The loop stops
		// only when it finds a column with that name.
		for (int i=2;efGrid1.Cols[i].Name!="rec_creator";i++)
		{
            efGrid1.Cols[i].AllowEditing=true;
		}
  		efGrid1.EFAllowMenuNew=true;
        // When row 1 already holds data, a new row is appended. Otherwise the blank row left by
        // p_efgrid_clear is reused.
        if (efGrid1[1,"std_sg_code"]!=null && efGrid1[1,"std_sg_code"].ToString().Trim()!="")
        {
  		  efGrid1.EFRows=efGrid1.EFRows+1;  
        }
        efGrid1[efGrid1.EFRows-1,"check_option"]=true;
  		// Scrolling by the negative Top of the last row brings the new row into view.
  		efGrid1.ScrollPosition=new Point(0,-efGrid1.Rows[efGrid1.EFRows-1].Top); 
        // Keeps the data mode from being switched while an insert is open.
        efGroupBox_choice.Enabled=false;
      }
      else
      {
        EFMsgInfo="不能对历史数据进行操作!请按取消键退出";
        ef_args.buttonStatusHold=true;
      }
	}

	private void FormMMSM5D00_EF_DO_F3(object sender, EF.EF_Args e)
	{
      if (efRadioButton1.Checked)
      {
        EIInfo inInfo=new EIInfo();
		if (efGrid1.EFChoiceCount>0)//有选中的记录
		{
          EFMsgInfo = "新增开始...";
		  for (int i=1;i<=efGrid1.EFUserRows;i++)
		  {
	        // Untouched checkbox cells read as null, so they are set to false before the bool
	        // cast.
	        if (efGrid1[i,"check_option"]==null)  efGrid1[i,"check_option"]=false;
	        if ((bool)efGrid1[i,"check_option"]==false) continue;
	        // If any ticked row fails p_check, the whole insert stops and no service is called.
	        if (p_check(efGrid1,i)<0)
	        {
	          ef_args.buttonStatusHold=true;
	          return;
	        }
          }
		  inInfo.SetBlockVal(efGrid1);
		  EIInfo outInfo=EITuxedo.CallService("mmxcd0_qc_ins", inInfo);
          if (outInfo.sys_info.flag<0)
          {
            EFMsgInfo="新增出错: " + outInfo.sys_info.msg;
            ef_args.buttonStatusHold=true;
            return;
          }
          // Reloading also locks the columns again and resets the menu. After that, the success
          // message replaces whatever p_query wrote.
          p_query(0);
          EFMsgInfo="新增成功!";
          ef_args.buttonStatusHold=false;
       }
	   else
	   {
          EFMsgInfo="没有选中数据!";
          ef_args.buttonStatusHold=true;
	   }
      }
      else
      {
        EFMsgInfo="不能对历史数据进行操作!请按取消键退出";
        ef_args.buttonStatusHold=true;
      }
	}

	private void FormMMSM5D00_EF_CANCEL_DO_F3(object sender, EF.EF_Args e)
	{
      p_query(0);
	}

	/// <summary>
	/// Unlocks the same range of columns as insert and ticks the currently selected row. This
	/// handler makes no data-mode check.
	/// </summary>
	private void FormMMSM5D00_EF_PRE_DO_F4(object sender, EF.EF_Args e)
	{
      functionId=4;
  	  for (int i=2;efGrid1.Cols[i].Name!="rec_creator";i++)
  	  {
        efGrid1.Cols[i].AllowEditing=true;
	  }
      efGrid1[efGrid1.RowSel,"check_option"]=true;
      efGroupBox_choice.Enabled=false;
	}

	private void FormMMSM5D00_EF_DO_F4(object sender, EF.EF_Args e)
	{
      EIInfo inInfo=new EIInfo();
	  if (efGrid1.EFChoiceCount>0)//有选中的记录
	  {
        EFMsgInfo = "修改开始...";
		inInfo.SetBlockVal(efGrid1);
		// Rows are sent without running p_check first.
		EIInfo outInfo=EITuxedo.CallService("mmxcd0qc_upd", inInfo);
        if (outInfo.sys_info.flag<0)
        {
          EFMsgInfo="修改出错: " + outInfo.sys_info.msg;
          ef_args.buttonStatusHold=true;
          return;
        }
        p_query(0);
        EFMsgInfo="修改成功!";
        ef_args.buttonStatusHold=false;
      }
	  else
	  {
        EFMsgInfo="没有选中数据!";
        ef_args.buttonStatusHold=true;
	  }
	}

	private void FormMMSM5D00_EF_CANCEL_DO_F4(object sender, EF.EF_Args e)
	{
      p_query(0);
	}

	/// <summary>
	/// Only check_option becomes editable, so the user can tick more rows but cannot change any
	/// values before the delete.
	/// </summary>
	private void FormMMSM5D00_EF_PRE_DO_F5(object sender, EF.EF_Args e)
	{
      functionId=5;
      efGrid1[efGrid1.RowSel,"check_option"]=true;
      efGrid1.Cols["check_option"].AllowEditing=true;
      efGroupBox_choice.Enabled=false;
    }

	private void FormMMSM5D00_EF_DO_F5(object sender, EF.EF_Args e)
	{
      EIInfo inInfo=new EIInfo();
	  if (efGrid1.EFChoiceCount>0)//有选中的记录
	  {
        EFMsgInfo = "删除开始...";
		inInfo.SetBlockVal(efGrid1);
		EIInfo outInfo=EITuxedo.CallService("mmxcd0qc_del", inInfo);
        if (outInfo.sys_info.flag<0)
        {
          EFMsgInfo="删除出错: " + outInfo.sys_info.msg;
          ef_args.buttonStatusHold=true;
          return;
        }
        p_query(0);
        EFMsgInfo="删除成功!";
        ef_args.buttonStatusHold=false;
      }
	  else
	  {
        EFMsgInfo="没有选中数据!";
        ef_args.buttonStatusHold=true;
	  }
	}

	private void FormMMSM5D00_EF_CANCEL_DO_F5(object sender, EF.EF_Args e)
	{
      p_query(0);
	}

    //------提交
    private void FormMMSM5D00_EF_DO_F7(object sender, EF.EF_Args e)
    {
      EIInfo inInfo=new EIInfo();
      inInfo.SetColName(1,"stock_no");
      // The stock_no value "D01" is placed in the request before the grid block is added to it.
      inInfo.SetColVal(1,1,"stock_no","D01");  
      if (efGrid1.EFChoiceCount>0)//有选中的记录
	  {
        EFMsgInfo = "提交开始...";
		inInfo.SetBlockVal(efGrid1);
		EIInfo outInfo=EITuxedo.CallService("mmsm51d0qc_proc", inInfo);

        if (outInfo.sys_info.flag<0)
        {
          EFMsgInfo="提交出错: " + outInfo.sys_info.msg;
          ef_args.buttonStatusHold=true;
          return;
        }
        p_query(0);
        EFMsgInfo="提交成功!";
        ef_args.buttonStatusHold=false;
      }
	  else
	  {
        EFMsgInfo="没有选中数据!";
        ef_args.buttonStatusHold=true;
	  }      
    }
    
    //------返回
    private void FormMMSM5D00_EF_DO_FC(object sender, EF.EF_Args e)
    {
      // Outside the EP-started case, the return key does nothing.
      if(callId==1)
      {            
        int i;
        // Exactly one ticked row is required, so the scan below stops on that row.
        if(efGrid1.EFChoiceCount!=1)
        {
          EFMsgInfo="请选择1行！"; 
          return;
        }

        // After the loop, i holds the index of the first ticked row.
        for(i=1;i<=efGrid1.EFUserRows;i++)
        {
          if(efGrid1[i,"check_option"]==null)  
            efGrid1[i,"check_option"]=false;             
       
          if((bool)efGrid1[i,"check_option"]==true)
            break;              
        }
        
        if(efGrid1[i,"std_sg_code"]==null  || efGrid1[i,"std_sg_code"].ToString().Trim()=="")
        {
          this.EFMsgInfo = "无数据可返回，请确认！";
          return;
        }
        else
        {
          // The caller reads the result from fixed slots. Slot 1 holds the marker "F12", and slots
          // 2 to 6 hold std_sg_code, sg_std, sg_sign, std_code and sg_code.
          EF.EF_Args.common_parameter_1="F12";
          EF_Args.common_parameter_2=efGrid1[i,"std_sg_code"].ToString().Trim();
          EF_Args.common_parameter_3=efGrid1[i,"sg_std"].ToString().Trim();
          EF_Args.common_parameter_4=efGrid1[i,"sg_sign"].ToString().Trim();
          EF_Args.common_parameter_5=efGrid1[i,"std_code"].ToString().Trim();
          EF_Args.common_parameter_6=efGrid1[i,"sg_code"].ToString().Trim();
          this.Close();
        }
      }
    }
   
	private void efRadioButton1_CheckedChanged(object sender, System.EventArgs e)
	{
	}

    /// <summary>
    /// The three code columns open a service-backed drop-down. When an item is picked (li_ret is
    /// not -1), the code goes into the clicked cell and its description into the cell at e.Col+1,
    /// so each description column must sit directly to the right of its code column.
    /// </summary>
    private void efGrid1_CellButtonClick(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
    {
      EIInfo inInfo=new EIInfo(); 
      EIInfo outInfo;
      int li_ret;
      //-----交货状态代码
      if (efGrid1.Cols[e.Col].Name=="cross_shp_code")
      {
        //查询出以标准列表菜单的方式体现的数据
        inInfo.SetColName(1,"code_class"); 
        inInfo.SetColVal(1,"code_class","QMCS");
        outInfo=EITuxedo.CallService("qmepb02_inq", inInfo);
        if (outInfo.sys_info.flag<0)
        {
          EFMsgInfo=outInfo.sys_info.msg.ToString()+"查询出错!"; 
          return;
        }
        li_ret=outInfo.GetDropDownChoice(EFFunction.EFGetRectangle(efGrid1,e.Row,e.Col),10,"code","code_desc_1_content");
        if (li_ret!=-1)
        {
          efGrid1[e.Row,e.Col]=outInfo.GetColVal(li_ret,"code");
          efGrid1[e.Row,e.Col+1]=outInfo.GetColVal(li_ret,"code_desc_1_content");
        }
        else
        {
          // Only delivery status clears the cell when nothing is picked. The other two columns
          // keep their old value.
          efGrid1[e.Row,e.Col]="";
        }
      }
      //-----执行标准
      if (efGrid1.Cols[e.Col].Name=="std_code")
      {
        //查询出以标准列表菜单的方式体现的数据
        outInfo=EITuxedo.CallService("qmtpa5_inq", inInfo);
        if (outInfo.sys_info.flag<0)
        {
          EFMsgInfo="查询出错:"+outInfo.sys_info.msg.ToString(); 
          return;
        }
        li_ret=outInfo.GetDropDownChoice(EFFunction.EFGetRectangle(efGrid1,e.Row,e.Col),10,"std_code","std_text_1");
        if (li_ret!=-1)
        {
          efGrid1[e.Row,e.Col]=outInfo.GetColVal(li_ret,"std_code");
          efGrid1[e.Row,e.Col+1]=outInfo.GetColVal(li_ret,"std_text_1");
        }
      }
      //-----钢级牌号
      if (efGrid1.Cols[e.Col].Name=="sg_code")
      {
        outInfo=EITuxedo.CallService("qmtpa4_inq", inInfo);
        if (outInfo.sys_info.flag<0)
        {
          EFMsgInfo="代码查询出错: "+outInfo.sys_info.msg.ToString();
          return;
        }
        li_ret=outInfo.GetDropDownChoice(EFFunction.EFGetRectangle(efGrid1,e.Row,e.Col),10,"sg_code","sg_sign");
        if (li_ret!=-1)
        {
          efGrid1[e.Row,e.Col]=outInfo.GetColVal(li_ret,"sg_code");
          efGrid1[e.Row,e.Col+1]=outInfo.GetColVal(li_ret,"sg_sign");
        }      
      }
    }

    private void FormMMSM5D00_EF_START_FORM_BY_EF(object sender, EF.EF_Args i_args)
    {
      // Opening the form through EF runs a query straight away and reports how many rows it found.
      p_query(2);
    }
  }
}
