// Stand-in for the Crystal Reports engine (CrystalDecisions.CrystalReports.Engine), which can't be
// had here. No report layout (.rpt) is shipped, so a report keeps its formula fields, data source,
// sub-reports and sections in memory, and CrystalReportViewer shows them plainly.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        public DataDefinition DataDefinition { get; } = new DataDefinition();
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
        public MadeOnDemand<ReportDocument> Subreports { get; } = new MadeOnDemand<ReportDocument>();

        /// <summary>The rows the report shows.</summary>
        internal DataTable DataSource { get; private set; }

        public void SetDataSource(DataTable dataTable)
        {
            DataSource = dataTable;
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
    }

    public class DataDefinition
    {
        public FormulaFieldDefinitions FormulaFields { get; } = new FormulaFieldDefinitions();
    }

    public class FormulaFieldDefinition
    {
        public string Name { get; internal set; }
        public string Text { get; set; }
    }

    /// <summary>Formula fields in the order they were first named; naming one adds it.</summary>
    public class FormulaFieldDefinitions : IEnumerable<FormulaFieldDefinition>
    {
        private readonly List<FormulaFieldDefinition> fields = new List<FormulaFieldDefinition>();

        public FormulaFieldDefinition this[string name]
        {
            get
            {
                FormulaFieldDefinition field = fields.Find(f => f.Name == name);
                if (field == null)
                {
                    field = new FormulaFieldDefinition { Name = name };
                    fields.Add(field);
                }
                return field;
            }
        }

        public IEnumerator<FormulaFieldDefinition> GetEnumerator() { return fields.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class ReportDefinition
    {
        public MadeOnDemand<Section> Sections { get; } = new MadeOnDemand<Section>();
    }

    public class Section
    {
    }

    /// <summary>Items by position; asking for an index that isn't there yet makes it.</summary>
    public class MadeOnDemand<T> : IEnumerable<T> where T : new()
    {
        private readonly List<T> items = new List<T>();

        public T this[int index]
        {
            get
            {
                while (items.Count <= index)
                    items.Add(new T());
                return items[index];
            }
        }

        public IEnumerator<T> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
