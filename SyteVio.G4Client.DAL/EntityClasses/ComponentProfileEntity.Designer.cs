namespace SyteVio.G4Client.DAL.EntityClasses
{
}
