namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// Entity kinds the server names beside the generated EntityType: the organization entity
    /// (the same number as EntityType.OrganizationEntity, so it roots prefetch paths) and the
    /// profile type of external applications, which log on through the API and skip the date
    /// and IP checks. No profile the organization defines has that type.
    /// </summary>
    public enum G4EntityType
    {
        OrganizationEntity = SyteVio.G4Client.DAL.EntityType.OrganizationEntity,
        ExternalAppTypeEntity = -1
    }
}
