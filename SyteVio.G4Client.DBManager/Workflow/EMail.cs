namespace SyteVio.G4Client.DBManager.Workflow
{
    /// <summary>
    /// The subject and body that an e-mail action builds from its template.
    /// </summary>
    public class EMail
    {
        public string Subject { get; set; }

        public string Body { get; set; }
    }
}
