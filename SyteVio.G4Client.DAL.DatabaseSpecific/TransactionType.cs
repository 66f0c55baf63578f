namespace SyteVio.G4Client.DAL.DatabaseSpecific
{
	/// <summary>
	/// The kind of change a save makes (raised by the adapter's transaction events) and the workflow
	/// trigger a record is processed for; New/Updated/Deleted are the adapter's names of Insert/Update/Delete.
	/// Routine (a workflow run on demand by its id, WorkflowEngineService.RunWorkflow) and WorkflowSynchronous (one run
	/// by its id, RunWorkflowSynchronous) are All: they match the workflow whatever its trigger, and RunWorkFlows then
	/// keeps the one asked for.
	/// </summary>
	public enum TransactionType
	{
		Insert = 0,
		Update = 1,
		Delete = 2,
		CustomButton = 3,
		WorkFlowProcessor = 4,
		All = 7,
		New = Insert,
		Updated = Update,
		Deleted = Delete,
		U = Update,
		Routine = All,
		WorkflowSynchronous = All
	}
}
