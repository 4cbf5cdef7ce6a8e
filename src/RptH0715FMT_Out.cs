/*
 * Prepares an ActiveReports section report before any data is bound, driven entirely by static
 * settings in ModH0715FMT_Main. The DataInitialize handler first chooses the layout: page-number
 * versus total-page display, and whether the subtotal footer and the UKEI and cost-rate columns
 * are shown. It calls sub検索条件設定処理 to copy up to ten header items into the search-condition labels.
 * It then registers the named fields for the spool file, resets the counters and fills the fixed
 * header fields. Most of the counters and totals declared here are not read in this file.
 */
namespace H0715FMT
{
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.SectionReportModel;
    using Microsoft.VisualBasic;
    using System;
    using System.Data;

    /// <summary>
    /// RptMT0715_Out の概要の説明です。
    /// </summary>
    public partial class RptH0715FMT_Out : SectionReport
    {
        //内部変数
        private int mintI;
        /// <summary>
        /// Reset to zero by the initializer together with mintPage and mintGyo, so a re-run of the
        /// report starts its counts from a clean state.
        /// </summary>
        private int i;
        private int mintGyo;
        private int mintDataMax;
        /// <summary>
        /// Its value becomes the progress bar maximum at the end of the initializer, so it must
        /// hold the detail count before DataInitialize runs if the bar is to be meaningful.
        /// </summary>
        private int mintDitailMax;
        private int mintMaxPage;
        private int mintPage;
        /// <summary>
        /// Set to true by the initializer.
        /// </summary>
        private bool mbln1LinePrint;
        private int mintSeq;
        private int mintTenpo;
        private int mintInitFlag;

        /// <summary>
        /// The Sub pair and the Tenpo pair follow the naming of the GrpFSUB and GrpFTENPO footer
        /// sections.
        /// </summary>
        private decimal mdecSsir_Ukei_Sub;
        private decimal mdecSsir_Dkei_Sub;

        private decimal mdecSsir_Ukei_Tenpo;
        private decimal mdecSsir_Dkei_Tenpo;

        private DataRow Row_M;

        // ActiveReport Designerで作成されたコード
        private PageHeader _PageHeader;
        /// <summary>
        /// The subtotal footer's visibility follows gintRbnFlag1, while the store footer is always
        /// made visible.
        /// </summary>
        private GroupHeader _GrpHTENPO;
        private GroupHeader _GrpHSUB;
        private Detail _Detail;
        private GroupFooter _GrpFSUB;
        private GroupFooter _GrpFTENPO;
        private PageFooter _PageFooter;
        private TextBox txtHead;
        private Label Label1;
        private Label Label3;
        private Label Label4;
        private TextBox txtPGMID;
        private TextBox txtVer;
        private TextBox txtSEQ;
        private Label lblDATE;
        /// <summary>
        /// When total-page mode is on, this page-number box is hidden along with Label5.
        /// </summary>
        private TextBox txtPage;
        /// <summary>
        /// When total-page mode is on, its running summary is switched to cover the whole report
        /// instead of being reset.
        /// </summary>
        private TextBox txtTotalPage;
        private Label Label5;
        private Label Label6;
        private Label lblH3;
        private Label lblH2;
        private Label lblH1;
        private Line Line1;
        private Label Label19;
        private Label lblTENPOCD;
        private Label lblTENPONM;
        private Label lblH4;
        private Label lblH5;
        private Label lblH6;
        private Label lblH7;
        private Label lblH8;
        private Label lblH9;
        private Label lblH10;
        /// <summary>
        /// lbl1 to lbl10 are filled by position together with the matching lblNFrom and lblNTo
        /// labels, so item N of the header data always lands in row N.
        /// </summary>
        private Label lbl1;
        private Label lbl2;
        private Label lbl3;
        private Label lbl4;
        private Label lbl5;
        private Label lbl6;
        private Label lbl1Kara;
        private Label lbl2Kara;
        private Label lbl4Kara;
        private Label lbl3Kara;
        private Label lbl1From;
        private Label lbl1To;
        private Label lbl2From;
        private Label lbl2To;
        private Label lbl3From;
        private Label lbl4From;
        private Label lbl3To;
        private Label lbl4To;
        private Label lbl5Kara;
        private Label lbl6Kara;
        private Label lbl5From;
        private Label lbl6From;
        private Label lbl5To;
        private Label lbl6To;
        private Label lbl7;
        private Label lbl8;
        private Label lbl7Kara;
        private Label lbl8Kara;
        private Label lbl7From;
        private Label lbl8From;
        private Label lbl7To;
        private Label lbl8To;
        private Label lbl9;
        private Label lbl10;
        private Label lbl9Kara;
        private Label lbl9From;
        private Label lbl10From;
        private Label lbl9To;
        private Label lbl10To;
        private Label lbl10Kara;
        private Line LineHead;
        private Label lbl12;
        private Label lbl11;
        private Label lblH11;
        private Label lbl13;
        private Label lblH12;
        /// <summary>
        /// Each measure has three columns, UKEI, DKEI and KOSU, in the detail, SUB and TENPO
        /// sections. The UKEI column and the cost-rate column can be hidden as a group.
        /// </summary>
        private Label lblNM;
        private Label lblSIIRE_UKEI;
        private Label lblTENPO;
        private Label lblIDOFURI_UKEI;
        private Label lblURI_UKEI;
        private Label lblCOST_RATE;
        private Label lblKEISAN_UKEI;
        private Label lblZITU_UKEI;
        private Label lblLOSUU_UKEI;
        private Label lblCD;
        private Label lblTITLE_UKEI;
        private Label lblZEN_TANA_UKEI;
        private Label lblTITLE_DKEI;
        private Label lblTITLE_KOSU;
        private Label lblSIIRE_DKEI;
        private Label lblIDOFURI_DKEI;
        private Label lblZEN_TANA_DKEI;
        private Label lblSIIRE_KOSU;
        private Label lblIDOFURI_KOSU;
        private Label lblZEN_TANA_KOSU;
        private Label lblKEISAN_DKEI;
        private Label lblZITU_DKEI;
        private Label lblLOSUU_DKEI;
        private Label lblKEISAN_KOSU;
        private Label lblZITU_KOSU;
        private Label lblLOSUU_KOSU;
        private Label lblURI_DKEI;
        private Label lblURI_KOSU;
        private Label lblSUB_CD;
        private Label lblSoriRITU;
        private Label lblSTOTAL_DKEI;
        private Label lblSTOTAL_UKEI;
        private Label lblFURI_KOSU;
        private Label lblFURI_DKEI;
        private Label lblFURI_UKEI;
        private Label lblSUB_TOTAL;
        private Label lblSUB_TOTAL_CD;
        private TextBox TextBox8;
        private TextBox TextBox43;
        private TextBox TextBox42;
        private Label lblTITLE_KOSU_SUB;
        private Label lblTITLE_DKEI_SUB;
        private Label lblTITLE_UKEI_SUB;
        /// <summary>
        /// Several SUB and TENPO footer controls are TextBoxes even though they carry the lbl
        /// prefix. The initializer hides them by name the same way it hides the detail labels.
        /// </summary>
        private TextBox lblZEN_TANA_UKEI_SUB;
        private TextBox lblSIIRE_UKEI_SUB;
        private TextBox TextBox39;
        private TextBox TextBox38;
        private TextBox lblIDOFURI_UKEI_SUB;
        private TextBox TextBox36;
        private TextBox TextBox35;
        private TextBox lblCOST_RATE_SUB;
        private TextBox TextBox33;
        private TextBox lblURI_DKEI_SUB;
        private TextBox lblURI_UKEI_SUB;
        private TextBox TextBox30;
        private TextBox lblKEISAN_UKEI_SUB;
        private TextBox TextBox13;
        private TextBox TextBox12;
        private TextBox lblZITU_UKEI_SUB;
        private TextBox TextBox7;
        private TextBox lblLOSUU_UKEI_SUB;
        private TextBox TextBox;
        private Label lblSUB_TOTAL_NM;
        private Line Line2;
        private Label lblSORIRITU_Sub;
        private TextBox txtSTOTAL_DKEIS;
        private TextBox txtSTOTAL_UKEIS;
        private TextBox TextBox5;
        private TextBox TextBox2;
        private TextBox txtFURI_UKEIS;
        private TextBox TextBox28;
        private TextBox TextBox3;
        private Label lblTITLE_KOSU_TENPO;
        private Label lblTITLE_DKEI_TENPO;
        private Label lblTITLE_UKEI_TENPO;
        private TextBox lblZEN_TANA_UKEI_TENPO;
        private TextBox lblSIIRE_UKEI_TENPO;
        private TextBox TextBox6;
        private TextBox TextBox9;
        private TextBox lblIDOFURI_UKEI_TENPO;
        private TextBox TextBox15;
        private TextBox TextBox16;
        private TextBox lblCOST_RATE_TENPO;
        private TextBox TextBox18;
        private TextBox lblURI_DKEI_TENPO;
        private TextBox lblURI_UKEI_TENPO;
        private TextBox TextBox22;
        private TextBox lblKEISAN_UKEI_TENPO;
        private TextBox TextBox24;
        private TextBox TextBox25;
        private TextBox lblZITU_UKEI_TENPO;
        private TextBox TextBox27;
        private TextBox lblLOSUU_UKEI_TENPO;
        private TextBox TextBox21;
        private TextBox TextBox4;
        private Label Label2;
        private Line Line;
        private Line Line3;
        private Label lblSORIRITU_Tenpo;
        private TextBox txtSTOTAL_DKEIT;
        private TextBox txtSTOTAL_UKEIT;
        private TextBox TextBox14;
        private TextBox TextBox11;
        private TextBox txtFURI_UKEIT;

        // 帳票初期設定

        private void RptMT0715_Out_DataInitialize(object sender, EventArgs e)
        {

            //レポート全体

            ((ARControl)(this.lblH6)).Visible = true;
            ((ARControl)(this.lblCOST_RATE)).Visible = true;
            ((ARControl)(this.lblCOST_RATE_SUB)).Visible = true;
            ((ARControl)(this.lblCOST_RATE_TENPO)).Visible = true;

            // Total-page mode moves Label6 to a fixed left position of 9.66 to fill the space the
            // hidden page number leaves.
            if (ModH0715FMT_Main.gintIniTotalPage == 1)
            {
                Label6.Left = 9.66f;
                this.txtTotalPage.SummaryRunning = SummaryRunning.All;
                ((ARControl)(this.txtPage)).Visible = false;
                ((ARControl)(this.Label5)).Visible = false;
            }

            // This runs before the lblSUB_TOTAL assignment below, so that heading reads header
            // item index 4 after the condition labels are filled.
            sub検索条件設定処理();

            // When this flag is 1, gudt帳票ヘッダー項目Data must have at least five elements; otherwise
            // indexing [4] throws.
            if (ModH0715FMT_Main.gintRbnFlag1 == 1)
            {
                this.lblSUB_TOTAL.Text = ModH0715FMT_Main.gudt帳票ヘッダー項目Data[4].mstrHeaderNm5;
            }

            // A value of 0 hides every UKEI column and the cost-rate and ratio columns across
            // detail, subtotal and store sections. It then shrinks the three section heights so
            // the hidden row leaves no gap.
            if (ModH0715FMT_Main.gintIni下代表示 == 0)
            {
                this.Detail.Height = 0.349f;
                this.GrpFSUB.Height = 0.45f;
                this.GrpFTENPO.Height = 0.45f;

                ((ARControl)(this.lblH6)).Visible = false;
                ((ARControl)(this.lblCOST_RATE)).Visible = false;
                ((ARControl)(this.lblCOST_RATE_SUB)).Visible = false;
                ((ARControl)(this.lblCOST_RATE_TENPO)).Visible = false;

                ((ARControl)(this.lblTITLE_UKEI)).Visible = false;
                ((ARControl)(this.lblZEN_TANA_UKEI)).Visible = false;
                ((ARControl)(this.lblSIIRE_UKEI)).Visible = false;
                ((ARControl)(this.lblIDOFURI_UKEI)).Visible = false;
                ((ARControl)(this.lblURI_UKEI)).Visible = false;
                ((ARControl)(this.lblKEISAN_UKEI)).Visible = false;
                ((ARControl)(this.lblZITU_UKEI)).Visible = false;
                ((ARControl)(this.lblLOSUU_UKEI)).Visible = false;

                ((ARControl)(this.lblTITLE_UKEI_SUB)).Visible = false;
                ((ARControl)(this.lblZEN_TANA_UKEI_SUB)).Visible = false;
                ((ARControl)(this.lblSIIRE_UKEI_SUB)).Visible = false;
                ((ARControl)(this.lblIDOFURI_UKEI_SUB)).Visible = false;
                ((ARControl)(this.lblURI_UKEI_SUB)).Visible = false;
                ((ARControl)(this.lblKEISAN_UKEI_SUB)).Visible = false;
                ((ARControl)(this.lblZITU_UKEI_SUB)).Visible = false;
                ((ARControl)(this.lblLOSUU_UKEI_SUB)).Visible = false;

                ((ARControl)(this.lblTITLE_UKEI_TENPO)).Visible = false;
                ((ARControl)(this.lblZEN_TANA_UKEI_TENPO)).Visible = false;
                ((ARControl)(this.lblSIIRE_UKEI_TENPO)).Visible = false;
                ((ARControl)(this.lblIDOFURI_UKEI_TENPO)).Visible = false;
                ((ARControl)(this.lblURI_UKEI_TENPO)).Visible = false;
                ((ARControl)(this.lblKEISAN_UKEI_TENPO)).Visible = false;
                ((ARControl)(this.lblZITU_UKEI_TENPO)).Visible = false;
                ((ARControl)(this.lblLOSUU_UKEI_TENPO)).Visible = false;

                // With UKEI hidden, the DKEI title row is relabelled in each section so the one
                // remaining value row has a caption that matches it.
                this.lblTITLE_DKEI.Text = "売価";
                this.lblTITLE_DKEI_SUB.Text = "売価";
                this.lblTITLE_DKEI_TENPO.Text = "売価";

                ((ARControl)(this.lblH11)).Visible = false;
                ((ARControl)(this.lblSoriRITU)).Visible = false;
                ((ARControl)(this.lblSORIRITU_Sub)).Visible = false;
                ((ARControl)(this.lblSORIRITU_Tenpo)).Visible = false;

                ((ARControl)(this.lblFURI_UKEI)).Visible = false;
                ((ARControl)(this.txtFURI_UKEIS)).Visible = false;
                ((ARControl)(this.txtFURI_UKEIT)).Visible = false;
            }

            //小計・部門
            if (ModH0715FMT_Main.gintRbnFlag1 == 1)
            {
                // Same flag that sets the subtotal heading above, so the heading and its footer
                // are shown together.
                this.GrpFSUB.Visible = true;
            }
            else
            {
                this.GrpFSUB.Visible = false;
            }

            //店計
            this.GrpFTENPO.Visible = true;

            // スプールファイル用フィールド定義
            this.Fields.Add("PGMID");
            // These names are the keys used by the Fields indexer below. Each field must be added
            // before its value is assigned, or the lookup fails.
            this.Fields.Add("VER");
            this.Fields.Add("SEQ");
            this.Fields.Add("DATE");
            this.Fields.Add("TITLE");

            // Store-level fields, matching the store group header and footer.
            this.Fields.Add("TENPO");
            this.Fields.Add("TENPOCD");
            this.Fields.Add("TENPONM");

            this.Fields.Add("SUB_CD");
            this.Fields.Add("CD");
            this.Fields.Add("NM");

            // Each measure is registered in the same UKEI, DKEI, KOSU order as its on-page
            // columns.
            this.Fields.Add("ZEN_TANA_UKEI");
            this.Fields.Add("ZEN_TANA_DKEI");
            this.Fields.Add("ZEN_TANA_KOSU");

            this.Fields.Add("SIIRE_UKEI");
            this.Fields.Add("SIIRE_DKEI");
            this.Fields.Add("SIIRE_KOSU");

            this.Fields.Add("IDOFURI_UKEI");
            this.Fields.Add("IDOFURI_DKEI");
            this.Fields.Add("IDOFURI_KOSU");

            // Cost rate is the only single-column measure.
            this.Fields.Add("COST_RATE");

            this.Fields.Add("URI_UKEI");
            this.Fields.Add("URI_DKEI");
            this.Fields.Add("URI_KOSU");

            this.Fields.Add("KEISAN_UKEI");
            this.Fields.Add("KEISAN_DKEI");
            this.Fields.Add("KEISAN_KOSU");

            this.Fields.Add("ZITU_UKEI");
            this.Fields.Add("ZITU_DKEI");
            this.Fields.Add("ZITU_KOSU");

            this.Fields.Add("LOSUU_UKEI");
            this.Fields.Add("LOSUU_DKEI");
            this.Fields.Add("LOSUU_KOSU");

            // Subtotal code and name, plus the STOTAL and FURI values shown in the footers.
            this.Fields.Add("SUB_TOTAL_CD");
            this.Fields.Add("SUB_TOTAL_NM");

            this.Fields.Add("STOTAL_UKEI");
            this.Fields.Add("STOTAL_DKEI");

            this.Fields.Add("FURI_UKEI");
            this.Fields.Add("FURI_DKEI");
            this.Fields.Add("FURI_KOSU");

            // 初期処理
            this.i = 0;
            // Page and line counters start at zero and the one-line-print flag starts true.
            this.mintPage = 0;
            this.mintGyo = 0;
            this.mbln1LinePrint = true;

            // フィールドの初期化
            this.Fields["PGMID"].Value = ModH0715FMT_Main.gstrPGMID;
            this.Fields["VER"].Value = ModH0715FMT_Main.gstrVER;
            // "#######0" prints the sequence as a plain integer with no grouping and at least one
            // digit, so 0 gives "0" and 1234 gives "1234".
            this.Fields["SEQ"].Value = Strings.Format(ModH0715FMT_Main.gobjCommDB.mintPrintSEQ_999, "#######0");
            // The prefix text and the Japanese date characters are literal. The numbers use
            // zero-padded two-digit months, days and 24-hour time, so 2:05:09 PM prints as
            // 14:05:09.
            this.Fields["DATE"].Value = Strings.Format(DateAndTime.Now, "印字日時 : yyyy年MM月dd日 HH:mm:ss");

            //プログレスバーのマックス値を設定する
            ModH0715FMT_Main.gcntFP.mcntFPintPbar[0] = this.mintDitailMax;
        }

        // 検索条件設定処理（帳票ヘッダー項目を検索条件欄に表示する、最大10件）
        private void sub検索条件設定処理()
        {
            // Three parallel arrays, so index k addresses the name, From and To labels of the same
            // condition row.
            Label[] objLbl項目名 = new Label[] { this.lbl1, this.lbl2, this.lbl3, this.lbl4, this.lbl5, this.lbl6, this.lbl7, this.lbl8, this.lbl9, this.lbl10 };
            Label[] objLblFrom = new Label[] { this.lbl1From, this.lbl2From, this.lbl3From, this.lbl4From, this.lbl5From, this.lbl6From, this.lbl7From, this.lbl8From, this.lbl9From, this.lbl10From };
            Label[] objLblTo = new Label[] { this.lbl1To, this.lbl2To, this.lbl3To, this.lbl4To, this.lbl5To, this.lbl6To, this.lbl7To, this.lbl8To, this.lbl9To, this.lbl10To };

            // The loop stops at the shorter of the header data and the ten label rows. Items past
            // the tenth are ignored, and with fewer items the remaining rows keep their designer
            // text. The shared field mintI is the counter, so after the call it holds the number
            // of rows filled.
            for (this.mintI = 0; this.mintI < ModH0715FMT_Main.gudt帳票ヘッダー項目Data.Length && this.mintI < objLbl項目名.Length; this.mintI++)
            {
                // Copies the element into a local so the three assignments read the same item.
                帳票ヘッダー項目 udt項目 = ModH0715FMT_Main.gudt帳票ヘッダー項目Data[this.mintI];
                objLbl項目名[this.mintI].Text = udt項目.mstrHeaderNm1;
                // From joins HeaderNm2 and HeaderNm3 with one space, so "001" and "A" give "001
                // A". Two empty parts still leave a single space.
                objLblFrom[this.mintI].Text = udt項目.mstrHeaderNm2 + " " + udt項目.mstrHeaderNm3;
                // To joins HeaderNm4 and HeaderNm5 the same way. Item 4's HeaderNm5 is also reused
                // as the subtotal heading in the initializer.
                objLblTo[this.mintI].Text = udt項目.mstrHeaderNm4 + " " + udt項目.mstrHeaderNm5;
            }
        }
    }

}
