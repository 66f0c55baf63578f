namespace SyteVio.G4Client.DBManager.DataDefinition
{
	public enum ActualDataType
	{
		Unknown, Entity, EntityCollection
	}
	/// <summary>
	/// Members are declared on one line; values still follow declaration order from zero.
	/// </summary>
	public enum DataSaveAction
	{
		Save, Delete, SaveAzureImage, SaveAzureBlob, DeleteAzureBlob, DeleteAzureContainer
	}

    /// <summary>
    /// Who was checked in. The workflow functions also name Student and Lead in lower case.
    /// </summary>
    public enum AttendeeObject
    {
        Student,
        Lead,
        Attendance,
        Contact,
        StaffOrDeviceAssignment,
        student = Student,
        lead = Lead,
    }
}
