namespace SyteVio.G4Client.DBManager.FilterAndView
{
    /// <summary>
    /// The result of adding or updating a view
    /// </summary>
    public enum SaveViewErros
    {
        Success,
        Failure,
        ViewNameExisted,
        ViewDelete,
    }
}
