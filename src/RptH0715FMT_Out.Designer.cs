namespace H0715FMT
{
    using GrapeCity.ActiveReports.SectionReportModel;
    using System;

    public partial class RptH0715FMT_Out
    {
        public RptH0715FMT_Out()
        {
            this.InitializeComponent();
        }

        public Detail Detail
        {
            get { return this._Detail; }
        }

        public GroupFooter GrpFSUB
        {
            get { return this._GrpFSUB; }
        }

        public GroupFooter GrpFTENPO
        {
            get { return this._GrpFTENPO; }
        }

        // ActiveReport Designerで作成されたコード（コードが読み書きするセクションとコントロール）
        private void InitializeComponent()
        {
            this._PageHeader = new PageHeader();
            this._GrpHTENPO = new GroupHeader();
            this._GrpHSUB = new GroupHeader();
            this._Detail = new Detail();
            this._GrpFSUB = new GroupFooter();
            this._GrpFTENPO = new GroupFooter();
            this._PageFooter = new PageFooter();
            this.txtPage = new TextBox();
            this.txtTotalPage = new TextBox();
            this.Label5 = new Label();
            this.Label6 = new Label();
            this.lblH6 = new Label();
            this.lbl1 = new Label();
            this.lbl2 = new Label();
            this.lbl3 = new Label();
            this.lbl4 = new Label();
            this.lbl5 = new Label();
            this.lbl6 = new Label();
            this.lbl1From = new Label();
            this.lbl1To = new Label();
            this.lbl2From = new Label();
            this.lbl2To = new Label();
            this.lbl3From = new Label();
            this.lbl4From = new Label();
            this.lbl3To = new Label();
            this.lbl4To = new Label();
            this.lbl5From = new Label();
            this.lbl6From = new Label();
            this.lbl5To = new Label();
            this.lbl6To = new Label();
            this.lbl7 = new Label();
            this.lbl8 = new Label();
            this.lbl7From = new Label();
            this.lbl8From = new Label();
            this.lbl7To = new Label();
            this.lbl8To = new Label();
            this.lbl9 = new Label();
            this.lbl10 = new Label();
            this.lbl9From = new Label();
            this.lbl10From = new Label();
            this.lbl9To = new Label();
            this.lbl10To = new Label();
            this.lblH11 = new Label();
            this.lblSIIRE_UKEI = new Label();
            this.lblIDOFURI_UKEI = new Label();
            this.lblURI_UKEI = new Label();
            this.lblCOST_RATE = new Label();
            this.lblKEISAN_UKEI = new Label();
            this.lblZITU_UKEI = new Label();
            this.lblLOSUU_UKEI = new Label();
            this.lblTITLE_UKEI = new Label();
            this.lblZEN_TANA_UKEI = new Label();
            this.lblTITLE_DKEI = new Label();
            this.lblSoriRITU = new Label();
            this.lblFURI_UKEI = new Label();
            this.lblSUB_TOTAL = new Label();
            this.lblTITLE_DKEI_SUB = new Label();
            this.lblTITLE_UKEI_SUB = new Label();
            this.lblZEN_TANA_UKEI_SUB = new TextBox();
            this.lblSIIRE_UKEI_SUB = new TextBox();
            this.lblIDOFURI_UKEI_SUB = new TextBox();
            this.lblCOST_RATE_SUB = new TextBox();
            this.lblURI_UKEI_SUB = new TextBox();
            this.lblKEISAN_UKEI_SUB = new TextBox();
            this.lblZITU_UKEI_SUB = new TextBox();
            this.lblLOSUU_UKEI_SUB = new TextBox();
            this.lblSORIRITU_Sub = new Label();
            this.txtFURI_UKEIS = new TextBox();
            this.lblTITLE_DKEI_TENPO = new Label();
            this.lblTITLE_UKEI_TENPO = new Label();
            this.lblZEN_TANA_UKEI_TENPO = new TextBox();
            this.lblSIIRE_UKEI_TENPO = new TextBox();
            this.lblIDOFURI_UKEI_TENPO = new TextBox();
            this.lblCOST_RATE_TENPO = new TextBox();
            this.lblURI_UKEI_TENPO = new TextBox();
            this.lblKEISAN_UKEI_TENPO = new TextBox();
            this.lblZITU_UKEI_TENPO = new TextBox();
            this.lblLOSUU_UKEI_TENPO = new TextBox();
            this.lblSORIRITU_Tenpo = new Label();
            this.txtFURI_UKEIT = new TextBox();

            this.DataInitialize += new EventHandler(this.RptMT0715_Out_DataInitialize);
        }
    }
}
