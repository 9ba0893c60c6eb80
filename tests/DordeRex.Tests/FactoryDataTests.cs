/*
 * Drives the factory data form and the diagnostic form through their buttons against the shared
 * database server, and checks grid contents, status text and the messages each button shows. xUnit
 * builds a new instance for every test, so the constructor reseeds both catalogs and resets
 * Program.currentCompany each time. OnFactoryData opens the form with a fixed December range, and
 * Click collects the texts of the modal dialogs a button opens. A test then changes one table to
 * steer the form into a given branch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CCWin.SkinControl;
using DordeRex.Basis;
using DordeRex.BizForm;
using Xunit;
using static DordeRex.Tests.SqlServerFixture;

namespace DordeRex.Tests
{
    /// <summary>
    /// 工厂数据 and 诊断 through their own buttons, against the SQL Server stand-in. The head office
    /// (001) knows A001, warehouse 01, unit 01 and the contract HT-001; the factory's December stock-out
    /// documents carry A001 only, and its December is closed.
    /// </summary>
    [Collection("SqlServer")]
    public class FactoryDataTests
    {
        private readonly SqlServerFixture db;

        public FactoryDataTests(SqlServerFixture fixture)
        {
            // PointDataSources writes the factory and head-office connection files that the forms
            // read. The diagnostic test later changes the company id set next in order to force
            // failures.
            db = fixture;
            db.PointDataSources();
            Program.currentCompany = new U8Company { companyId = "001", userName = "demo", operDate = "2026-12-20" };
            // The head-office seed has one inventory, warehouse and unit, a project for contract
            // HT-001, an open December period, and every platform setting turned off.
            db.Query(HeadOffice, @"DELETE FROM Warehouse; DELETE FROM ComputationUnit; DELETE FROM Inventory; DELETE FROM fitemss00;
DELETE FROM rdrecord01; DELETE FROM rdrecords01; DELETE FROM UA_Period_Ex; DELETE FROM GL_mend;
INSERT INTO Warehouse VALUES ('01', N'成品库'); INSERT INTO ComputationUnit VALUES ('01', N'件');
INSERT INTO Inventory VALUES ('A001', N'阀门', 'DN50', N'铸铁', '01'); INSERT INTO fitemss00 VALUES ('P001', N'一号项目', 'HT-001');
INSERT INTO UA_Period_Ex VALUES (2026, 12, '2026-12-01', '2026-12-31'); INSERT INTO GL_mend (iYPeriod) VALUES (202612);
UPDATE [BELREVIO_SYNC_PLATFORM].[dbo].[sp_mid_Setting] SET cSettingValue = 'False';");
            // The factory seed has two documents inside December holding three A001 lines, plus
            // one January document that the range must exclude. A002 and warehouse 02 exist only
            // here, which the document-creation checks rely on, and GL_mend marks both module
            // flags closed.
            db.Query(Factory, @"DELETE FROM Warehouse; DELETE FROM ComputationUnit; DELETE FROM Inventory; DELETE FROM rdrecord32; DELETE FROM rdrecords32;
DELETE FROM UA_Period_Ex; DELETE FROM GL_mend; DELETE FROM SP_MID_INVENTORY;
INSERT INTO Warehouse VALUES ('01', N'成品库'), ('02', N'半成品库'); INSERT INTO ComputationUnit VALUES ('01', N'件');
INSERT INTO Inventory VALUES ('A001', N'阀门', 'DN50', N'铸铁', '01'), ('A002', N'法兰', 'DN80', N'碳钢', '01');
INSERT INTO rdrecord32 VALUES (1, 'XSCK0001', '2026-12-02', '01', 'HT-001'), (2, 'XSCK0002', '2026-12-05', '01', 'HT-001'), (3, 'XSCK0003', '2027-01-03', '01', 'HT-001');
INSERT INTO rdrecords32 (ID, cInvCode, cBatch, iQuantity, iUnitCost, iPrice, iTaxRate, iorderCode) VALUES
 (1, 'A001', 'B01', 10, 12.5, 125, 13, 'SO001'), (2, 'A001', 'B01', 4, 12.5, 50, 13, 'SO001'), (2, 'A001', 'B01', 2, 12.5, 25, 13, 'SO001'), (3, 'A001', 'B03', 1, 10, 10, 13, 'SO003');
INSERT INTO UA_Period_Ex VALUES (2026, 12, '2026-12-01', '2026-12-31'); INSERT INTO GL_mend (iYPeriod, bflag_ST, bflag_SA) VALUES (202612, 1, 1);");
        }

        private static List<string> Click(Form form, string button)
        {
            // Returns the dialog texts in the order shown; an empty list means the button showed
            // nothing.
            return Ui.Dialogs(() => Ui.Find<Button>(form, button).PerformClick());
        }

        /// <summary>Runs the body on 工厂数据 with the range 2026-12-01 to 2026-12-31.</summary>
        private static void OnFactoryData(Action<FrmFactoryData> body)
        {
            Ui.Run(() =>
            {
                var form = new FrmFactoryData();
                form.Show();
                Ui.Find<SkinDateTimePicker>(form, "sdpDateStart").Value = new DateTime(2026, 12, 1);
                Ui.Find<SkinDateTimePicker>(form, "sdpDateEnd").Value = new DateTime(2026, 12, 31);
                body(form);
                form.Close();
            });
        }

        [Fact]
        public void GetDataFillsGridHeadersAndStatus()
        {
            OnFactoryData(form =>
            {
                Assert.Empty(Click(form, "sbtnGetData"));
                var grid = Ui.Find<SkinDataGridView>(form, "sdgvFactoryDatas");
                // Two grid rows stand for the two December documents, and the second document's
                // lines of 4 and 2 appear as one row of 6. The totals follow from the seed: cost
                // 125+50+25=200, quantity 10+4+2=16, and one inventory code. The January line is
                // left out.
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("存货编码", grid.Columns["cInvCode"].HeaderText);
                Assert.Equal("成本金额", grid.Columns["iPrice"].HeaderText);
                var row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["cDocDate"].Value == "2026-12-05");
                Assert.Equal(6.0, row.Cells["iQuantity"].Value);
                var status = ((StatusStrip)form.Controls["statusStrip1"]).Items;
                Assert.Equal("数据行：2", status["tslblResultCount"].Text);
                Assert.Equal("成本总计：200", status["tslblTotal"].Text);
                Assert.Equal("存货种类数：1", status["tslblInventoryCount"].Text);
                Assert.Equal("存货发货数：16", status["tslblInventoryQtyCount"].Text);
            });
        }

        [Fact]
        public void GetDataWarnsWhenTheFactoryMonthIsOpen()
        {
            // With the sales flag open, the query still fills the grid but shows a warning first.
            db.Query(Factory, "UPDATE GL_mend SET bflag_SA = 0");
            OnFactoryData(form =>
            {
                Assert.Equal(new[] { "由于【工厂账套】该期间未能全部结账，所以查询的结果仅供参考！" }, Click(form, "sbtnGetData"));
                Assert.Equal(2, Ui.Find<SkinDataGridView>(form, "sdgvFactoryDatas").Rows.Count);
            });
        }

        [Fact]
        public void CreateDocRunsEachCheckInOrderThenCreates()
        {
            db.Query(HeadOffice, "UPDATE GL_mend SET bflag = 1");
            // Adds a December document whose inventory, warehouse and contract are all unknown to
            // the head office. It also reopens the factory stock flag and turns on every platform
            // setting except the one keyed USE_U8_LOGIN_DATE.
            db.Query(Factory, @"INSERT INTO rdrecord32 VALUES (4, 'XSCK0004', '2026-12-09', '02', 'HT-404');
INSERT INTO rdrecords32 (ID, cInvCode, cBatch, iQuantity, iUnitCost, iPrice, iTaxRate) VALUES (4, 'A002', 'B04', 3, 20, 60, 13);
UPDATE GL_mend SET bflag_ST = 0; UPDATE [BELREVIO_SYNC_PLATFORM].[dbo].[sp_mid_Setting] SET cSettingValue = 'True' WHERE cSettingKey <> 'USE_U8_LOGIN_DATE';");
            OnFactoryData(form =>
            {
                // Each click stops at the first failing check, and each later step repairs exactly
                // that one. The order of the expected messages is therefore the order of the
                // checks: closed head-office period, missing inventory, missing warehouse, missing
                // project, open factory period, then success.
                Assert.Equal(new[] { "账套【001】凭证日期【2026-12-31】已结账，无法执行生成单据的操作！" }, Click(form, "sbtnCreateDoc"));

                db.Query(HeadOffice, "UPDATE GL_mend SET bflag = 0");
                string shown = Click(form, "sbtnCreateDoc").Single();
                Assert.StartsWith("【总部账套】缺少相关存货信息：\n工厂物料编码：A002\t\t名称：法兰\t\t规格：DN80", shown);

                db.Query(HeadOffice, "INSERT INTO Inventory VALUES ('A002', N'法兰', 'DN80', N'碳钢', '01')");
                shown = Click(form, "sbtnCreateDoc").Single();
                Assert.StartsWith("【总部账套】缺少相关主数据对照：\n工厂主数据类型：仓库\t\t编码：02\t\t名称：半成品库", shown);

                db.Query(HeadOffice, "INSERT INTO Warehouse VALUES ('02', N'半成品库')");
                shown = Click(form, "sbtnCreateDoc").Single();
                Assert.StartsWith("【总部账套】大致缺少如下项目编号，请先维护：\n工厂销售出库单单号：XSCK0004\t合同号：HT-404", shown);

                db.Query(HeadOffice, "INSERT INTO fitemss00 VALUES ('P404', N'项目', 'HT-404')");
                Assert.Equal(new[] { "由于【工厂账套】该期间未能全部结账，无法生成【总部账套】相关单据！\n至少应结账【库存管理】【销售管理】模块" }, Click(form, "sbtnCreateDoc"));

                db.Query(Factory, "UPDATE GL_mend SET bflag_ST = 1");
                // Success reports the code of the new document.
                Assert.Equal(new[] { "生成总公司账套单据成功！请记住生成的单据号\nGCRK1" }, Click(form, "sbtnCreateDoc"));
            });
            // The single head-office document carries the range end as its date and the signed-in
            // user as maker. Its lines hold 125+50+25 from A001 plus 60 from the new A002 line,
            // 260 in total.
            DataRow doc = db.Query(HeadOffice, "SELECT * FROM rdrecord01").Rows.Cast<DataRow>().Single();
            Assert.Equal("GCRK1", doc["cCode"]);
            Assert.Equal("2026-12-31", doc["dDate"]);
            Assert.Equal("demo", doc["cMaker"]);
            Assert.Equal(260.0, db.Query(HeadOffice, "SELECT SUM(iPrice) FROM rdrecords01 WHERE ID = 1").Rows[0][0]);
        }

        [Fact]
        public void CreateDocShowsTheProcedureFailure()
        {
            // Without detail lines, the failure text comes back from the database procedure and no
            // head-office document is written.
            db.Query(Factory, "DELETE FROM rdrecords32");
            OnFactoryData(form =>
                Assert.Equal(new[] { "生成总公司账套单据失败！\n所选日期范围内没有工厂出库单据" }, Click(form, "sbtnCreateDoc")));
            Assert.Empty(db.Query(HeadOffice, "SELECT * FROM rdrecord01").Rows);
        }

        [Fact]
        public void CheckContractNoListsDocumentsWithoutProjectNumber()
        {
            // Only document 2 loses its contract. Document 1 keeps HT-001, which the head office
            // knows, so the check lists just XSCK0002, with the empty-contract placeholder and a
            // trailing CRLF.
            db.Query(Factory, "UPDATE rdrecord32 SET cContractCode = NULL WHERE ID = 2");
            OnFactoryData(form =>
                Assert.Equal(new[] { "【总部账套】大致缺少如下项目编号，请先维护：\n工厂销售出库单单号：XSCK0002\t合同号：<空>\r\n" }, Click(form, "sbtnCheckContractNo")));
        }

        [Fact]
        public void DiagnosticProceduresSayWhetherTheyWorked()
        {
            Ui.Run(() =>
            {
                var form = new FrmDiagnostic();
                form.Show();
                Assert.Equal(new[] { "【工厂存货同步至总部】操作成功！" }, Click(form, "btnInventoryTrans"));
                Assert.Equal(new[] { "【刷新存货中间表\r\n(SP_MID_INVENTORY)】操作成功！" }, Click(form, "btnRefreshInventoryMID"));
                // An unknown company id makes both procedures report failure.
                Program.currentCompany.companyId = "999";
                Assert.Equal(new[] { "【工厂存货同步至总部】操作失败，详细信息请访问数据库日志！" }, Click(form, "btnInventoryTrans"));
                Assert.Equal(new[] { "【刷新存货中间表\r\n(SP_MID_INVENTORY)】操作失败，详细信息请访问数据库日志！" }, Click(form, "btnRefreshInventoryMID"));
                form.Close();
            });
            // The successful runs leave two head-office inventories (the seeded A001 plus A002
            // from the factory) and two rows in the factory's middle table, one per factory
            // inventory.
            Assert.Equal(2, db.Query(HeadOffice, "SELECT * FROM Inventory").Rows.Count);
            Assert.Equal(2, db.Query(Factory, "SELECT * FROM SP_MID_INVENTORY").Rows.Count);
        }
    }
}
