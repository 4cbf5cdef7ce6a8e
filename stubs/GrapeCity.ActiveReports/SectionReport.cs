// GrapeCity ActiveReports の代替（スタブ）です。
// 本物はどのパッケージレジストリからも入手できないため、本プログラムが呼ぶメンバーだけを持ちます。
// レンダラーであるため何も描画しません。Run() は DataInitialize を発生させるだけです。
namespace GrapeCity.ActiveReports
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// セクションレポートの代替です。
    /// </summary>
    public class SectionReport
    {
        private FieldCollection mobjFields = new FieldCollection();

        public event EventHandler DataInitialize;

        public FieldCollection Fields
        {
            get { return this.mobjFields; }
        }

        // レポートを実行する（DataInitialize を発生させる）
        public void Run()
        {
            // This stub raises only DataInitialize. The real SectionReport.Run goes on to the
            // later report events and page rendering, so no section format events run in this
            // stub.
            if (this.DataInitialize != null)
            {
                this.DataInitialize(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// 名前で引くフィールドの集まりです。
    /// </summary>
    public class FieldCollection
    {
        private Dictionary<string, Field> mdicFields = new Dictionary<string, Field>();

        public Field this[string name]
        {
            get { return this.mdicFields[name]; }
        }

        // 同じ名前を再び追加したときは、値のない新しいフィールドに置き換える
        public void Add(string name)
        {
            this.mdicFields[name] = new Field();
        }
    }

    public class Field
    {
        public object Value;
    }
}

namespace GrapeCity.ActiveReports.SectionReportModel
{
    public class Section
    {
        public float Height;
        public bool Visible = true;
    }

    public class PageHeader : Section
    {
    }

    public class GroupHeader : Section
    {
    }

    public class Detail : Section
    {
    }

    public class GroupFooter : Section
    {
    }

    public class PageFooter : Section
    {
    }

    public class ARControl
    {
        public bool Visible = true;
        public float Left;
    }

    public class Label : ARControl
    {
        public string Text;
    }

    public class TextBox : ARControl
    {
        public string Text;
        public SummaryRunning SummaryRunning;
    }

    public class Line : ARControl
    {
    }

    public enum SummaryRunning
    {
        None,
        Group,
        All
    }
}
