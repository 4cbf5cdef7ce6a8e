/*
 * Checks what the report's DataInitialize handler sets up from the static fields of
 * ModH0715FMT_Main: spool fields, search-condition labels, the subtotal section, cost rows and
 * rate columns, and page numbering. Run fills those statics as Main does and executes the report,
 * and Ctl reads private control fields by reflection. The statics are shared and never reset
 * between tests, so each test sets what it relies on. xUnit runs the facts of one class one after
 * another.
 */
namespace H0715FMT.Tests
{
    using GrapeCity.ActiveReports.SectionReportModel;
    using System;
    using System.Reflection;
    using Xunit;

    // 共通変数を使うため、同じクラスの中で順に実行する
    public class RptH0715FMT_OutTests
    {
        // Main と同じように共通変数を設定し、帳票を作成して実行する
        private RptH0715FMT_Out Run(int intTotalPage, int int下代表示, int intRbnFlag1, int intHeaderCount)
        {
            // Run does not touch gobjCommDB and gcntFP, so they keep whatever an earlier test or
            // Main left in them.
            ModH0715FMT_Main.gintIniTotalPage = intTotalPage;
            ModH0715FMT_Main.gintIni下代表示 = int下代表示;
            ModH0715FMT_Main.gintRbnFlag1 = intRbnFlag1;
            ModH0715FMT_Main.gudt帳票ヘッダー項目Data = new 帳票ヘッダー項目[intHeaderCount];
            for (int intI = 0; intI < intHeaderCount; intI++)
            {
                // Row n gets code Fn, name From名称n and so on, so assertions can tell the rows
                // apart by number.
                ModH0715FMT_Main.gudt帳票ヘッダー項目Data[intI].mstrHeaderNm1 = "項目" + (intI + 1);
                ModH0715FMT_Main.gudt帳票ヘッダー項目Data[intI].mstrHeaderNm2 = "F" + (intI + 1);
                ModH0715FMT_Main.gudt帳票ヘッダー項目Data[intI].mstrHeaderNm3 = "From名称" + (intI + 1);
                ModH0715FMT_Main.gudt帳票ヘッダー項目Data[intI].mstrHeaderNm4 = "T" + (intI + 1);
                ModH0715FMT_Main.gudt帳票ヘッダー項目Data[intI].mstrHeaderNm5 = "To名称" + (intI + 1);
            }
            RptH0715FMT_Out objRpt = new RptH0715FMT_Out();
            objRpt.Run();
            return objRpt;
        }

        // 帳票のコントロールを名前で読む
        private T Ctl<T>(RptH0715FMT_Out objRpt, string strName)
        {
            // A misspelt name makes GetField return null, and GetValue then throws
            // NullReferenceException. A wrong T gives InvalidCastException. Label and TextBox both
            // derive from ARControl, so asking for ARControl reads Visible and Left from either
            // one.
            return (T)typeof(RptH0715FMT_Out).GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objRpt);
        }

        [Fact]
        public void MainはINIと引数を共通変数に読み込み帳票を実行する()
        {
            // Main reads H0715FMT.ini from the test output folder, so that file must hold
            // TotalPage=0 and 下代表示=1 for the first two assertions to pass.
            ModH0715FMT_Main.Main(new string[] { "1234", "0", "店舗,0001,本店,0010,駅前店", "部門,01,食品,09,雑貨" });

            Assert.Equal(0, ModH0715FMT_Main.gintIniTotalPage);
            Assert.Equal(1, ModH0715FMT_Main.gintIni下代表示);
            Assert.Equal(1234, ModH0715FMT_Main.gobjCommDB.mintPrintSEQ_999);
            Assert.Equal(0, ModH0715FMT_Main.gintRbnFlag1);
            Assert.Equal(2, ModH0715FMT_Main.gudt帳票ヘッダー項目Data.Length);
            Assert.Equal("店舗", ModH0715FMT_Main.gudt帳票ヘッダー項目Data[0].mstrHeaderNm1);
            Assert.Equal("0001", ModH0715FMT_Main.gudt帳票ヘッダー項目Data[0].mstrHeaderNm2);
            Assert.Equal("食品", ModH0715FMT_Main.gudt帳票ヘッダー項目Data[1].mstrHeaderNm3);
            Assert.Equal("09", ModH0715FMT_Main.gudt帳票ヘッダー項目Data[1].mstrHeaderNm4);
            Assert.Equal("雑貨", ModH0715FMT_Main.gudt帳票ヘッダー項目Data[1].mstrHeaderNm5);
        }

        [Fact]
        public void スプールファイル用フィールドを設定する()
        {
            ModH0715FMT_Main.gobjCommDB.mintPrintSEQ_999 = 1234;
            // Seeded with -1, so the final assertion shows that the handler reset the maximum to
            // 0.
            ModH0715FMT_Main.gcntFP.mcntFPintPbar[0] = -1;

            RptH0715FMT_Out objRpt = this.Run(0, 1, 0, 0);

            Assert.Equal("H0715FMT", objRpt.Fields["PGMID"].Value);
            Assert.Equal(typeof(RptH0715FMT_Out).Assembly.GetName().Version.ToString(), objRpt.Fields["VER"].Value);
            // The sequence number is stored as its decimal string, not as an int.
            Assert.Equal("1234", objRpt.Fields["SEQ"].Value);
            Assert.Matches("^印字日時 : [0-9]{4}年[0-9]{2}月[0-9]{2}日 [0-9]{2}:[0-9]{2}:[0-9]{2}$", (string)objRpt.Fields["DATE"].Value);
            // FURI_KOSU is registered as a field but is given no value.
            Assert.Null(objRpt.Fields["FURI_KOSU"].Value);
            Assert.Equal(0, ModH0715FMT_Main.gcntFP.mcntFPintPbar[0]);
        }

        [Fact]
        public void 帳票ヘッダー項目を検索条件に表示する()
        {
            RptH0715FMT_Out objRpt = this.Run(0, 1, 0, 2);

            Assert.Equal("項目1", this.Ctl<Label>(objRpt, "lbl1").Text);
            // The From and To labels join the code and the name with one space, here F1 and
            // From名称1.
            Assert.Equal("F1 From名称1", this.Ctl<Label>(objRpt, "lbl1From").Text);
            Assert.Equal("T1 To名称1", this.Ctl<Label>(objRpt, "lbl1To").Text);
            Assert.Equal("項目2", this.Ctl<Label>(objRpt, "lbl2").Text);
            Assert.Equal("F2 From名称2", this.Ctl<Label>(objRpt, "lbl2From").Text);
            Assert.Equal("T2 To名称2", this.Ctl<Label>(objRpt, "lbl2To").Text);
            // With two rows, the labels beyond the second keep a null Text.
            Assert.Null(this.Ctl<Label>(objRpt, "lbl3").Text);
        }

        [Fact]
        public void 小計区分1は小計を表示し項目5の名称を見出しにする()
        {
            RptH0715FMT_Out objRpt = this.Run(0, 1, 1, 5);

            Assert.True(objRpt.GrpFSUB.Visible);
            // The subtotal caption is the To name of the fifth row, at index 4.
            Assert.Equal("To名称5", this.Ctl<Label>(objRpt, "lblSUB_TOTAL").Text);
        }

        [Fact]
        public void 小計区分1以外は小計を表示しない()
        {
            Assert.False(this.Run(0, 1, 0, 5).GrpFSUB.Visible);
        }

        [Fact]
        public void 小計区分1で項目が5件未満なら添字4で失敗する()
        {
            // Subtotal flag 1 with only four rows reaches index 4 and throws.
            Assert.Throws<IndexOutOfRangeException>(delegate { this.Run(0, 1, 1, 4); });
        }

        [Fact]
        public void 下代表示0は原価の行と率の列を隠す()
        {
            RptH0715FMT_Out objRpt = this.Run(0, 0, 1, 5);

            // With cost display off, the detail section and both footers shrink to these heights,
            // and each listed cost or rate control is hidden.
            Assert.Equal(0.349f, objRpt.Detail.Height);
            Assert.Equal(0.45f, objRpt.GrpFSUB.Height);
            Assert.Equal(0.45f, objRpt.GrpFTENPO.Height);
            foreach (string strName in new string[] { "lblH6", "lblH11", "lblTITLE_UKEI", "lblLOSUU_UKEI", "lblCOST_RATE", "lblSoriRITU", "lblFURI_UKEI", "lblTITLE_UKEI_SUB", "lblZEN_TANA_UKEI_SUB", "lblCOST_RATE_SUB", "lblSORIRITU_Sub", "txtFURI_UKEIS", "lblTITLE_UKEI_TENPO", "lblURI_UKEI_TENPO", "lblCOST_RATE_TENPO", "lblSORIRITU_Tenpo", "txtFURI_UKEIT" })
            {
                Assert.False(this.Ctl<ARControl>(objRpt, strName).Visible, strName);
            }
            // The price-row captions read 売価 only in this mode; with 下代表示 set to 1 they stay null,
            // as the next test shows.
            Assert.Equal("売価", this.Ctl<Label>(objRpt, "lblTITLE_DKEI").Text);
            Assert.Equal("売価", this.Ctl<Label>(objRpt, "lblTITLE_DKEI_SUB").Text);
            Assert.Equal("売価", this.Ctl<Label>(objRpt, "lblTITLE_DKEI_TENPO").Text);
        }

        [Fact]
        public void 下代表示1は原価の行と率の列を表示する()
        {
            RptH0715FMT_Out objRpt = this.Run(0, 1, 0, 0);

            Assert.True(this.Ctl<ARControl>(objRpt, "lblTITLE_UKEI").Visible);
            Assert.True(this.Ctl<ARControl>(objRpt, "lblCOST_RATE_SUB").Visible);
            Assert.True(this.Ctl<ARControl>(objRpt, "lblSORIRITU_Tenpo").Visible);
            Assert.Null(this.Ctl<Label>(objRpt, "lblTITLE_DKEI").Text);
        }

        [Fact]
        public void TotalPage1はページ番号を隠し総ページを全体で集計する()
        {
            RptH0715FMT_Out objRpt = this.Run(1, 1, 0, 0);

            // TotalPage 1 hides the page number and Label5, moves Label6 to a Left of 9.66, and
            // makes txtTotalPage sum with SummaryRunning.All.
            Assert.False(this.Ctl<ARControl>(objRpt, "txtPage").Visible);
            Assert.False(this.Ctl<ARControl>(objRpt, "Label5").Visible);
            Assert.Equal(9.66f, this.Ctl<ARControl>(objRpt, "Label6").Left);
            Assert.Equal(SummaryRunning.All, this.Ctl<TextBox>(objRpt, "txtTotalPage").SummaryRunning);
        }
    }
}
