using System.ComponentModel;
using System.Data;

namespace CT2ManagementTool
{
    /// <summary>
    /// Typed DataSet behind the speech phrase grid. Its table exists from construction, because
    /// bindingSource_Phrases binds to the member "tbl_SpeechPhrases" during InitializeComponent.
    /// The element names of WriteXml/ReadXml (DataSet1, tbl_SpeechPhrases and the column names)
    /// are the phrase file format.
    /// </summary>
    [DesignerCategory("code")]
    public class DataSet1 : DataSet
    {
        private readonly tbl_SpeechPhrasesDataTable tabletbl_SpeechPhrases;

        public DataSet1()
        {
            DataSetName = "DataSet1";
            tabletbl_SpeechPhrases = new tbl_SpeechPhrasesDataTable();
            Tables.Add(tabletbl_SpeechPhrases);
        }

        [Browsable(false)]
        public tbl_SpeechPhrasesDataTable tbl_SpeechPhrases
        {
            get { return tabletbl_SpeechPhrases; }
        }

        public class tbl_SpeechPhrasesDataTable : DataTable
        {
            public tbl_SpeechPhrasesDataTable() : base("tbl_SpeechPhrases")
            {
                Columns.Add("Nr.", typeof(int));
                Columns.Add("Speed", typeof(string));
                Columns.Add("Phrase", typeof(string));
                Columns.Add("Audio file", typeof(string));
                Columns.Add("Comments", typeof(string));
            }

            [Browsable(false)]
            public int Count
            {
                get { return Rows.Count; }
            }
        }
    }
}
