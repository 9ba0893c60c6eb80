/*
 * Loads factory outbound data for the date range in the two top date pickers into a read-only
 * grid, renames its headers from a key/caption mapping, and sums rows, cost, quantity and distinct
 * inventory codes into the status strip. Generating documents runs a chain of checks in a fixed
 * order: company present, period not closed, missing inventory, missing master-data mappings, then
 * optionally missing project items and unclosed factory modules. The first failing check stops the
 * handler before the purchase-order creation call. Each handler builds its own FactoryDataGetApp;
 * the only shared state is the form's controls and Program.currentCompany.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CCWin;
using Newtonsoft.Json;
using DordeRex.App;
using DordeRex.Components.Common;
using DordeRex.Utils;
using DordeRex.BasicForm;

namespace DordeRex.BizForm
{
    /// <summary>
    /// 工厂数据同步查询窗口
    /// </summary>
    public partial class FrmFactoryData : cSkinCustomBase
    {
        #region 成员定义
        #endregion

        #region 窗体事件
        public FrmFactoryData()
        {
            InitializeComponent();
        }

        private void sbtnGetData_Click(object sender, EventArgs e)
        {
            try
            {
                FactoryDataGetApp app = new FactoryDataGetApp();

                // If either the ST or the SA module check fails for the end date, the user is only
                // warned that results are for reference, and loading still goes ahead. Unparsable
                // picker text makes Convert.ToDateTime throw, and the exception leaves the
                // handler.
                if (!app.CheckMoneyEndFlag(Convert.ToDateTime(sdpDateEnd.Text), FactoryDataGetApp.EnumU8MoudleSign.bflag_ST) //未结账
                    || !app.CheckMoneyEndFlag(Convert.ToDateTime(sdpDateEnd.Text), FactoryDataGetApp.EnumU8MoudleSign.bflag_SA)) //未结账
                {
                    MessageBoxEx.Show("由于【工厂账套】该期间未能全部结账，所以查询的结果仅供参考！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                DoGetData(app);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 执行获取数据
        /// </summary>
        /// <param name="app"></param>
        private void DoGetData(FactoryDataGetApp app)
        {
            try
            {
                // Both bounds are read straight from the picker text on every call, so the grid
                // always reflects the pickers at click time, not at the last load.
                DataTable dt = app.GetDataByDate(Convert.ToDateTime(sdpDateStart.Text), Convert.ToDateTime(sdpDateEnd.Text), new string[] { "" });

                List<KeyValuePair<string, string>> mapping = app.DataHeaderMapping();

                // A new BindingSource replaces any earlier binding, and AutoGenerateColumns (set
                // in Load) rebuilds the columns from dt. The header loop below must therefore run
                // after this binding, or its captions would be lost.
                sdgvFactoryDatas.DataSource = new BindingSource() { DataSource = dt };
                sdgvFactoryDatas.Refresh();

                //绑值
                foreach (DataGridViewColumn item in sdgvFactoryDatas.Columns)
                {
                    if (mapping.Where(c => c.Key.Equals(item.DataPropertyName)).Count() > 0)
                    {
                        KeyValuePair<string, string> result = mapping.Where(c => c.Key.Equals(item.DataPropertyName)).FirstOrDefault();
                        item.HeaderText = result.Value;
                        item.ToolTipText = result.Value;
                    }
                }
                //渲染
                ShowStatusInfo(dt);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 状态信息
        /// </summary>
        /// <param name="dt"></param>
        private void ShowStatusInfo(DataTable dt)
        {
            // Every call overwrites the designer texts of all four labels with these templates.
            string tlsResult = "数据行：{0}";
            string tlsTotal = "成本总计：{0}";
            string tlsKinds = "存货种类数：{0}";
            string tlsInventoryQty = "存货发货数：{0}";

            if (dt != null)
            {
                tslblResultCount.Text = string.Format(tlsResult, dt.Rows.Count);
                // The Compute calls and the grouping need iPrice, iQuantity and cInvCode columns
                // in dt; a missing column throws. SUM over zero rows yields DBNull, which formats
                // as empty text after the colon. For quantities 3 and 5 the label reads "存货发货数：8".
                tslblTotal.Text = string.Format(tlsTotal, dt.Compute("SUM(iPrice)", ""));
                tslblInventoryQtyCount.Text = string.Format(tlsInventoryQty, dt.Compute("SUM(iQuantity)", ""));

                // Grouping on the string form of cInvCode counts distinct codes: codes A, A, B
                // give 2 groups, so the kinds label shows 2. A DBNull code converts to an empty
                // string, so all such rows fall into one group.
                List<IGrouping<string, DataRow>> row = dt.Rows.Cast<DataRow>().GroupBy(c => c["cInvCode"].ToString()).ToList();

                tslblInventoryCount.Text = string.Format(tlsKinds, row.Count());
            }
            else
            {
                // Load uses this null branch to show zero counts before any query has run.
                tslblResultCount.Text = string.Format(tlsResult, 0);
                tslblTotal.Text = string.Format(tlsTotal, 0);
                tslblInventoryQtyCount.Text = string.Format(tlsInventoryQty, 0);

                tslblInventoryCount.Text = string.Format(tlsKinds, 0);
            }
        }

        /// <summary>
        /// 搜索按钮的点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtnGetDataByWhere_Click(object sender, EventArgs e)
        {
        }

        private void FrmFactoryData_Load(object sender, EventArgs e)
        {
            sdgvFactoryDatas.AutoGenerateColumns = true;

            //左侧的工具面板不显示
            skinSplitContainer1.Panel1MinSize = 0;
            // Panel1MinSize is lowered to 0 first so that a SplitterDistance of 0 is allowed. This
            // collapses the left panel of sync fields, leaving only the grid visible.
            skinSplitContainer1.SplitterDistance = 0;

            ShowStatusInfo(null);
        }
        /// <summary>
        /// 生成单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtnCreateDoc_Click(object sender, EventArgs e)
        {
            // Unlike the other handlers, this one catches every exception and reports its message,
            // so a failure anywhere in the chain below ends in a message box.
            try
            {
                FactoryDataGetApp app = new FactoryDataGetApp();
                DateTime dateStart = Convert.ToDateTime(sdpDateStart.Text);
                DateTime dateEnd = Convert.ToDateTime(sdpDateEnd.Text);
                // Program.currentCompany must be set and must carry a non-blank companyId. Either
                // gap ends the handler with a message before any database check runs.
                if (Program.currentCompany == null)
                {
                    MessageBoxEx.Show("无效的登陆Token！请重启本程序。");
                    return;
                }

                if (string.IsNullOrWhiteSpace(Program.currentCompany.companyId))
                {
                    MessageBoxEx.Show("无法读取账套ID！请重启本程序。");
                    return;
                }

                DateTime dateLogin = new DateTime(); //登陆日期
                // The voucher date comes from the login operDate when this option is on, otherwise
                // from the query end date. The same date feeds the base closing check and the
                // later module closing check.
                if (app.CheckUseU8LoginDateOption())
                {
                    dateLogin = Convert.ToDateTime(Program.currentCompany.operDate); //使用登陆日期
                }
                else
                {
                    dateLogin = Convert.ToDateTime(sdpDateEnd.Text); //使用查询截止日期
                }

                string userName = Program.currentCompany.userName;
                string accID = Program.currentCompany.companyId;

                // A true result means the period for that date is already closed in the base
                // accounts, so generation is refused.
                if (app.CheckMoneyEndFlagInBase(dateLogin, FactoryDataGetApp.EnumU8MoudleSign.bflag))
                {
                    MessageBoxEx.Show(string.Format("账套【{0}】凭证日期【{1}】已结账，无法执行生成单据的操作！",accID,dateLogin.ToString("yyyy-MM-dd")));
                    return;
                }

                //检查【工厂账套】：1) 存货信息是否存在  2）主数据对照信息是否存在

                DataTable dtCheckInventory = app.CheckInventoryHasNotReference(dateStart, dateEnd);
                // Each check returns one row per gap, and any row aborts generation after listing
                // the gaps. The dialog offers OK and Cancel, but the handler returns whichever the
                // user picks.
                if (dtCheckInventory.Rows.Count > 0)
                {
                    FormExtendMsgBox frmMsgBox = new FormExtendMsgBox();
                    frmMsgBox.SetExtendMsgBox("【总部账套】缺少相关存货信息：", MessageBoxIcon.Information, "确定", "取消");

                    var result = dtCheckInventory.Rows.Cast<DataRow>().Select(c =>
                    {
                        string keyinv = c["cInvCode"].ToString();
                        string[,] val = new string[1, 2]; //0为名称 1为规格
                        val[0, 0] = c["cInvName"].ToString();
                        val[0, 1] = c["cInvStd"].ToString();

                        return new KeyValuePair<string, string[,]>(keyinv, val);
                    });

                    // Each row becomes one tab-separated line ending in CRLF. string.Concat then
                    // joins the lines with no extra separator.
                    string[] msg = result.Select(c => "工厂物料编码：" + c.Key + "\t\t名称：" + c.Value[0, 0] + "\t\t规格：" + c.Value[0, 1] + "\r\n").ToArray();
                    frmMsgBox.SetExtendMsgBoxContent(string.Concat(msg));
                    frmMsgBox.ShowDialog();
                    // Forms shown with ShowDialog are not disposed when they close, so each dialog
                    // is disposed explicitly after it returns.
                    frmMsgBox.Dispose();

                    return;
                }

                // The master-data check runs only after the inventory check found no gaps, so the
                // user sees one kind of gap at a time.
                DataTable dtCheckMasterType = app.CheckMasterDataNotReference(dateStart, dateEnd);
                if (dtCheckMasterType.Rows.Count > 0)
                {
                    FormExtendMsgBox frmMsgBox = new FormExtendMsgBox();
                    frmMsgBox.SetExtendMsgBox("【总部账套】缺少相关主数据对照：", MessageBoxIcon.Exclamation, "确定", "取消");

                    var result = dtCheckMasterType.Rows.Cast<DataRow>().Select(c =>
                    {
                        string keyinv = c["Code"].ToString();
                        string[,] val = new string[1,2]; //0为名称 1为类型
                        val[0, 0] = c["Name"].ToString();
                        val[0, 1] = c["Type"].ToString();

                        return new KeyValuePair<string, string[,]>(keyinv, val);
                    });

                    string[] msg = result.Select(c => "工厂主数据类型：" + c.Value[0, 1] + "\t\t编码：" + c.Key + "\t\t名称：" + c.Value[0, 0] + "\r\n").ToArray();
                    frmMsgBox.SetExtendMsgBoxContent(string.Concat(msg));
                    frmMsgBox.ShowDialog();
                    frmMsgBox.Dispose();

                    return;
                }

                // The project-item check runs only when this option is on.
                // sbtnCheckContractNo_Click runs the same query without the option gate. Blank
                // contract numbers are listed as "<空>".
                if (app.CheckContractWasRefedOption())
                {
                    //检查工厂的销售出库单对应的合同号是否已经维护了[项目编号]，如果未维护，则直接提示出来
                    DataTable dtCheckPjItem = app.CheckProjectItemNotReference(dateStart, dateEnd, accID);
                    if (dtCheckPjItem.Rows.Count > 0)
                    {
                        FormExtendMsgBox frmMsgBox = new FormExtendMsgBox();
                        frmMsgBox.SetExtendMsgBox("【总部账套】大致缺少如下项目编号，请先维护：", MessageBoxIcon.Information, "确定", "取消");
                        var result = dtCheckPjItem.Rows.Cast<DataRow>().Select(c => new KeyValuePair<string, string>(c["cCode"].ToString(), string.IsNullOrWhiteSpace(c["ContractNo"].ToString()) ? "<空>" : c["ContractNo"].ToString()));
                        string[] msg = result.Select(c => "工厂销售出库单单号：" + c.Key + "\t合同号：" + c.Value + "\r\n").ToArray();
                        frmMsgBox.SetExtendMsgBoxContent(string.Concat(msg));
                        frmMsgBox.ShowDialog();
                        frmMsgBox.Dispose();
                        return;
                    }
                }

                // Here unclosed ST or SA modules block generation, unlike sbtnGetData_Click, which
                // only warns. The check also uses dateLogin, not the picker end date.
                if (app.CheckUseMoneyEndOption())
                {
                    bool bflag_ST = app.CheckMoneyEndFlag(dateLogin, FactoryDataGetApp.EnumU8MoudleSign.bflag_ST);
                    bool bflag_SA = app.CheckMoneyEndFlag(dateLogin, FactoryDataGetApp.EnumU8MoudleSign.bflag_SA);
                    if (!bflag_ST || !bflag_SA) //未结账
                    {
                        MessageBoxEx.Show("由于【工厂账套】该期间未能全部结账，无法生成【总部账套】相关单据！\n" + "至少应结账【库存管理】【销售管理】模块", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                // Only the first result row is read. Column 0 is parsed as an int status and
                // column 1 holds the message. Status 0 means success, and the message is shown as
                // the document numbers to note. Any other value is reported as a failure. A
                // non-numeric status throws and ends in the outer catch.
                DataTable dtResult = app.CreateU8PurchaseOrder(dateStart, dateEnd,dateEnd,userName,"",accID);
                if (dtResult.Rows.Count > 0)
                {
                    int outType = Convert.ToInt32(dtResult.Rows[0][0].ToString());
                    string rtnMsg = dtResult.Rows[0][1].ToString();

                    FormExtendMsgBox frmMsgBox = new FormExtendMsgBox();
                    if (outType == 0)
                    {
                        frmMsgBox.SetExtendMsgBox("生成总公司账套单据成功！请记住生成的单据号", MessageBoxIcon.Information, "确定", "取消");
                        frmMsgBox.SetExtendMsgBoxContent(rtnMsg);
                    }
                    else
                    {
                        frmMsgBox.SetExtendMsgBox("生成总公司账套单据失败！", MessageBoxIcon.Information, "确定", "取消");
                        frmMsgBox.SetExtendMsgBoxContent(string.IsNullOrWhiteSpace(rtnMsg) ? "如果无返回消息，请咨询管理员。" : rtnMsg);
                    }
                    frmMsgBox.ShowDialog();
                    frmMsgBox.Dispose();
                }
                else
                {
                    // An empty result table is reported separately, because no status or message
                    // can be read from it.
                    MessageBoxEx.Show("无信息返回，请咨询管理员！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(string.Format("生成数据时出现异常：{0}", ex.Message), "提示");
            }
        }

        private void sbtnToExcel_Click(object sender, EventArgs e)
        {
            this.DoExportToExcel();
        }

        private void DoExportToExcel()
        {
            try
            {
                // AllowUserToAddRows is false, so no placeholder new row is counted. An unloaded
                // or empty grid exports nothing and gives no message.
                if (this.sdgvFactoryDatas.Rows.Count <= 0)
                {
                    return;
                }
                string sptitle = "工厂出库数据导出";
                ExcelOperate excelOpe = new ExcelOperate();
                // The export takes the grid itself, so the exported content follows what the grid
                // currently shows.
                excelOpe.Export(sdgvFactoryDatas, sptitle);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 检查是否有合同号还没维护（暂用）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtnCheckContractNo_Click(object sender, EventArgs e)
        {
            try
            {
                // This check repeats the company checks of sbtnCreateDoc_Click but takes its range
                // directly from the pickers and ignores CheckContractWasRefedOption.
                DateTime sDate = Convert.ToDateTime(sdpDateStart.Text);
                DateTime eDate = Convert.ToDateTime(sdpDateEnd.Text);

                if (Program.currentCompany == null)
                {
                    MessageBoxEx.Show("无效的登陆Token！请重启本程序。");
                    return;
                }

                if (string.IsNullOrWhiteSpace(Program.currentCompany.companyId))
                {
                    MessageBoxEx.Show("无法读取账套ID！请重启本程序。");
                    return;
                }
                string accID = Program.currentCompany.companyId;

                //检查工厂的销售出库单对应的合同号是否已经维护了[项目编号]，如果未维护，则直接提示出来
                FactoryDataGetApp app = new FactoryDataGetApp();
                DataTable dtCheckPjItem = app.CheckProjectItemNotReference(sDate, eDate, accID);
                // When no rows come back the handler ends silently and shows no confirmation.
                if (dtCheckPjItem.Rows.Count > 0)
                {
                    FormExtendMsgBox frmMsgBox = new FormExtendMsgBox();
                    frmMsgBox.SetExtendMsgBox("【总部账套】大致缺少如下项目编号，请先维护：", MessageBoxIcon.Information, "确定", "取消");
                    var result = dtCheckPjItem.Rows.Cast<DataRow>().Select(c => new KeyValuePair<string, string>(c["cCode"].ToString(), string.IsNullOrWhiteSpace(c["ContractNo"].ToString()) ? "<空>" : c["ContractNo"].ToString()));
                    string[] msg = result.Select(c => "工厂销售出库单单号：" + c.Key + "\t合同号：" + c.Value + "\r\n").ToArray();
                    frmMsgBox.SetExtendMsgBoxContent(string.Concat(msg));
                    frmMsgBox.ShowDialog();
                    frmMsgBox.Dispose();
                    return;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        #endregion
    }
}
