namespace SyteVio.G4Client.DBManager.Workflow
{
    /// <summary>
    /// What a workflow action does (ActionEntity.ActionType).
    /// </summary>
    public enum ActionType
    {
        InsertRecord = 1,
        UpdateRecord = 2,
        EmailAction = 3,
        VirtualFunction = 4,
        ExecuteCalculation = 5
    }

    /// <summary>
    /// The built-in virtual functions (FunctionEntity.Number); any other number is an add-in's.
    /// AttendMeMA (book event, the class popup) and AttendMeWithoutBooking (perfect attendance,
    /// the event popup) keep the numbers that DBService's scan lookup returns for them.
    /// </summary>
    public enum FunctionNumber
    {
        AddDeleteChildRecords = 1,
        AttendMe = 2,
        AttendMeMA = 12,
        AttendMeMAWithoutCheck = 13,
        AttendMeWithoutBooking = 110,
        RecordDropInAttendanceViaStudent = 111,
        CancelDropInAttendance = 112
    }

    /// <summary>
    /// The program a session is opened for (passed to SystemLogOn as a number).
    /// </summary>
    public enum HostAppType
    {
        G4PM = 0
    }

    /// <summary>
    /// How the system user's log-on is counted among failed tries: a Windows identity has tried
    /// no password before.
    /// </summary>
    public static class WindowsIdentityType
    {
        public const int Windows = 0;
    }
}
