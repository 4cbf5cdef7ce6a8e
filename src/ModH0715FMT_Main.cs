/*
 * Reads two settings from H0715FMT.ini beside the executable, and the print sequence, subtotal
 * flag and search-condition rows from the command line, into static fields, then builds
 * RptH0715FMT_Out and runs it. The report's DataInitialize handler reads those statics, so every
 * one of them must be set before Run is called.
 */
namespace H0715FMT
{
    using System;
    using System.IO;

    /// <summary>
    /// 帳票ヘッダー項目（検索条件 1 件分）
    /// </summary>
    public struct 帳票ヘッダー項目
    {
        public string mstrHeaderNm1;    // 項目名
        public string mstrHeaderNm2;    // Fromコード
        public string mstrHeaderNm3;    // From名称
        public string mstrHeaderNm4;    // Toコード
        public string mstrHeaderNm5;    // To名称
    }

    public class CommDB
    {
        // 印刷SEQ
        public int mintPrintSEQ_999;
    }

    public class cntFP
    {
        // プログレスバーの値（[0] はマックス値）
        public int[] mcntFPintPbar = new int[1];
    }

    /// <summary>
    /// H0715FMT の共通変数と開始処理です。
    /// </summary>
    public static class ModH0715FMT_Main
    {
        public static string gstrPGMID = "H0715FMT";
        public static string gstrVER = typeof(ModH0715FMT_Main).Assembly.GetName().Version.ToString();

        // INIファイルの設定値
        public static int gintIniTotalPage;
        public static int gintIni下代表示;

        // 小計区分
        public static int gintRbnFlag1;

        /// <summary>
        /// Starts empty, so readers see zero rows until Main replaces it with one entry for each
        /// argument after the first two.
        /// </summary>
        public static 帳票ヘッダー項目[] gudt帳票ヘッダー項目Data = new 帳票ヘッダー項目[0];
        public static CommDB gobjCommDB = new CommDB();
        public static cntFP gcntFP = new cntFP();

        // 開始処理
        // 引数：印刷SEQ 小計区分 [項目名,Fromコード,From名称,Toコード,To名称 ...]
        public static void Main(string[] args)
        {
            int intI;
            string[] strItem;

            // INIファイル読込（key=value）
            foreach (string strLine in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "H0715FMT.ini")))
            {
                // Only the first two parts are used. A line without '=' is skipped unless its key
                // matches, in which case strItem[1] throws. A repeated key keeps its last value,
                // and a missing key leaves 0.
                strItem = strLine.Split('=');
                if (strItem[0].Trim() == "TotalPage")
                {
                    gintIniTotalPage = int.Parse(strItem[1]);
                }
                else if (strItem[0].Trim() == "下代表示")
                {
                    gintIni下代表示 = int.Parse(strItem[1]);
                }
            }

            // Fewer than two arguments throw IndexOutOfRangeException here, and a non-numeric
            // value throws FormatException.
            gobjCommDB.mintPrintSEQ_999 = int.Parse(args[0]);
            gintRbnFlag1 = int.Parse(args[1]);

            gudt帳票ヘッダー項目Data = new 帳票ヘッダー項目[args.Length - 2];
            for (intI = 0; intI < gudt帳票ヘッダー項目Data.Length; intI++)
            {
                // Each row needs at least five comma-separated parts, and fewer throw. For
                // example, "店舗,0001,本店,0010,駅前店" gives name 店舗, From 0001 本店 and To 0010 駅前店.
                // Extra parts are ignored.
                strItem = args[intI + 2].Split(',');
                gudt帳票ヘッダー項目Data[intI].mstrHeaderNm1 = strItem[0];
                gudt帳票ヘッダー項目Data[intI].mstrHeaderNm2 = strItem[1];
                gudt帳票ヘッダー項目Data[intI].mstrHeaderNm3 = strItem[2];
                gudt帳票ヘッダー項目Data[intI].mstrHeaderNm4 = strItem[3];
                gudt帳票ヘッダー項目Data[intI].mstrHeaderNm5 = strItem[4];
            }

            // 帳票出力
            RptH0715FMT_Out objRpt = new RptH0715FMT_Out();
            objRpt.Run();
        }
    }
}
