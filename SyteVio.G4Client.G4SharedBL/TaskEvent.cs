/*
 * Declares callback delegates to fetch an object entity by id, fetch a field entity by object and
 * field id, and turn an id into a display name.
 */
using SyteVio.G4Client.DAL.EntityClasses;
using System;
namespace SyteVio.G4Client.G4SharedBL
{
    public delegate IObjectEntity GetObjectEntityCallBack(Guid objectId);
    public delegate SyteVio.G4Client.DAL.EntityClasses.IFieldEntity GetObjectFieldCallBack(System.Guid objectId, System.Guid fieldId, bool iscopy);
    public delegate string LocationIdToNameCallBack(Guid Id, Type type, object parameter, System.Globalization.CultureInfo culture);
}
