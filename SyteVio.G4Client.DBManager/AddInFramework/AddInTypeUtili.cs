namespace SyteVio.G4Client.DBManager.AddInFramework
{
    /// <summary>
    /// Function.FunctionType of the functions add-ins bring: a UI action, the type a button
    /// function of an add-in's function number gets (FrameworkDBService folds numbers above 2 into 3).
    /// </summary>
    public enum AddInTypeUtili
    {
        G4UiAction = 3
    }
}
