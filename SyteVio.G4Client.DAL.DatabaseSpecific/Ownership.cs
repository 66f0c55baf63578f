/*
 * Builds the list of owner IDs tied to the session user: the user's own ID, then the ID of each
 * user whose role is a child role of the given role. Child roles come from PermissionBL over the
 * organization's cached roles, and the matching user IDs are read from the database through a
 * one-column data reader.
 */
namespace SyteVio.G4Client.DAL.DatabaseSpecific
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.Common;
	using System.Data.SqlClient;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using SyteVio.G4Client.DAL;
	using SyteVio.G4Client.DAL.HelperClasses;
	using SyteVio.G4Client.DAL.EntityClasses;
	using SyteVio.G4Client.DAL.FactoryClasses;
	using SyteVio.G4Client.DAL.RelationClasses;
	using SyteVio.G4Client.G4SharedBL;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using SyteVio.G4Client.G4Shared;

	#region Class Ownership
	/// <summary>
	/// Provide ownership related method
	/// </summary>
	internal static class Ownership
	{
		internal static List<Guid> GetAllowedOwnerIds(RoleEntity role)
		{
			List<Guid> allowedOwnerIds = new List<Guid>();
			// Added first, so the list is never empty, even when the role is null or has no child
			// roles.
			allowedOwnerIds.Add(SessionInfo.Current.UserId);
			var user = SessionInfo.Current.User;

			if (role != null)
			{
				List<Guid> roleIdList = PermissionBL.GetChildRoles(role.ID, OrganizationData.Current.Roles);
				// With no child roles, the database is not queried.
				if (roleIdList.Count > 0)
				{
					ResultsetFields fields = new ResultsetFields(1);
					fields[0] = UserFields.ID;

					// Comparing the field with a list matches users whose RoleId is any of the
					// child roles.
					RelationPredicateBucket relationBucket = new RelationPredicateBucket(UserFields.RoleId == roleIdList);

					using (DataAccessAdapter adapter = new DataAccessAdapter())
					{
						IDataReader reader = adapter.FetchDataReader(
							fields, relationBucket, CommandBehavior.Default, 0, true);
						while (reader.Read())
						{
							allowedOwnerIds.Add(reader.GetGuid(0));
						}
						reader.Dispose();
					}
				}
			}

			// No duplicates are removed, so the session user's ID can appear twice if their role
			// is one of the child roles.
			return allowedOwnerIds;
		}
	}
	#endregion
}
