namespace SyteVio.G4Client.DBManager.Report
{
    /// <summary>
    /// Both means one query serves a report and a chart together.
    /// </summary>
    internal enum ReportQueryExecutorType { Report, Chart, Both }
}
