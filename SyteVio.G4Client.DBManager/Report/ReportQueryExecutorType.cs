namespace SyteVio.G4Client.DBManager.Report
{
    /// <summary>
    /// Both means one query serves a report and a chart together. ExecuteRecords is the report's
    /// own records, the name the executor tests.
    /// </summary>
    internal enum ReportQueryExecutorType { Report, Chart, Both, ExecuteRecords = Report }
}
