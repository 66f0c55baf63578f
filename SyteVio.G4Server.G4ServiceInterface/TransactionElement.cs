namespace SyteVio.G4Server.G4ServiceInterface
{
    /// <summary>
    /// One element of a Transaction.
    /// </summary>
    public class TransactionElement
    {
    }
}
