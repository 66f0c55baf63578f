using System;
using System.Data;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.DatabaseSpecific
{
    /// <summary>
    /// Wrapper class to call TypedView GetMulti* retrieval procedures. NOTE: This class will contain 1 function per retrieval procedure mapped on a TypedView
    /// defined in this project. Names of procedures which conflict with names of procedures called from other typed views will be postfixed with the name of the view.
    /// </summary>
    public class RetrievalProcedures
    {
        /// <summary>
        /// Only static members are exposed, so no instance is ever needed.
        /// </summary>
        private RetrievalProcedures()
        {
        }

        /// <summary>
        /// Returns an untyped table named after the procedure; its columns are whatever the
        /// procedure returns, in that order.
        /// </summary>
        internal static DataTable Profiles_GetParentsByProfileID(System.Guid profileID, G4DataAdapter adapter)
		{
			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@ProfileID", SqlDbType.UniqueIdentifier)
			};
			parameters[0].Direction = ParameterDirection.Input;
			parameters[0].IsNullable = true;
			parameters[0].SourceVersion = DataRowVersion.Current;
			// The value is a Guid struct, so this method always sends a value and never DBNull,
			// even though IsNullable is set.
			parameters[0].Value = profileID;

			// Create a new DataTable instance to hold the resultset to fetch from the database.
			// There's no data set type-check on the resultset of this method, meaning
			// the typed DataTable to hold the resultset might differ from the actually
			// fetched resultset, which can lead to ADO.NET exceptions. Please make sure
			// the TypedView you'll be using in this method has the same fields
			// as the resultset, and they are in the same order, of the called procedure.
			var toReturn = new System.Data.DataTable("Profiles_GetParentsByProfileID");

			// Execute the actual query.
			adapter.CallRetrievalStoredProcedure("[dbo].[_Profiles_GetParentsByProfileID]", parameters, toReturn);

			// return the result.
			return toReturn;
		}

		/// <summary>
		/// Passes the location id as the single input of the summary procedure and returns its
		/// resultset unchanged.
		/// </summary>
		internal static DataTable Locations_GetSummary(System.Guid LocationID, DataAccessAdapter adapter)
		{
			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@LocationID", SqlDbType.UniqueIdentifier)
			};
			parameters[0].Direction = ParameterDirection.Input;
			parameters[0].IsNullable = true;
			parameters[0].SourceVersion = DataRowVersion.Current; 
			parameters[0].Value = LocationID;

			// Create a new DataTable instance to hold the resultset to fetch from the database.
			// There's no data set type-check on the resultset of this method, meaning
			// the typed DataTable to hold the resultset might differ from the actually
			// fetched resultset, which can lead to ADO.NET exceptions. Please make sure
			// the TypedView you'll be using in this method has the same fields
			// as the resultset, and they are in the same order, of the called procedure.
			var toReturn = new System.Data.DataTable("Locations_GetSummary");

			// Execute the actual query.
			adapter.CallRetrievalStoredProcedure("[dbo].[_Locations_GetSummary]", parameters, toReturn);

			// return the result.
			return toReturn;
		}

		/// <summary>
		/// The profile ids travel as one delimited string, so the procedure, not this code, splits
		/// them.
		/// </summary>
		internal static DataTable Permissions_GetAllByProfileIDs(string profileIDs, System.Guid regionOrLocationID, bool isForLocation, DataAccessAdapter adapter)
		{
			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@Profiles", SqlDbType.VarChar, 8000, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, profileIDs),
				new SqlParameter("@RegionOrLocationID", SqlDbType.UniqueIdentifier),
				new SqlParameter("@IsForLocation", SqlDbType.Bit)
			};
			// Index 0 is fully set by its constructor above; only indexes 1 and 2 are set here, so
			// reordering the array means changing these indexes.
			parameters[1].Direction = ParameterDirection.Input;
			parameters[1].SourceVersion = DataRowVersion.Current; 
			parameters[1].Value = regionOrLocationID;
			parameters[2].Direction = ParameterDirection.Input;
			parameters[2].SourceVersion = DataRowVersion.Current; 
			// A .NET bool maps to Bit, so true is sent as 1 and false as 0.
			parameters[2].Value = isForLocation;

			// Create a new DataTable instance to hold the resultset to fetch from the database.
			// There's no data set type-check on the resultset of this method, meaning
			// the typed DataTable to hold the resultset might differ from the actually
			// fetched resultset, which can lead to ADO.NET exceptions. Please make sure
			// the TypedView you'll be using in this method has the same fields
			// as the resultset, and they are in the same order, of the called procedure.
			var toReturn = new System.Data.DataTable("Permissions_GetAllByProfileIDs");

			// Execute the actual query.
			adapter.CallRetrievalStoredProcedure("[dbo].[Permissions_GetAllByProfileIDs]", parameters, toReturn);

			// return the result.
			return toReturn;
		}

		/// <summary>
		/// Same filter as the profile-based call, with the user id added as the first parameter.
		/// </summary>
		internal static DataTable Permissions_GetAllByUserID(System.Guid user_ID, string profileIDs, System.Guid regionOrLocationID, bool isForLocation, DataAccessAdapter adapter)
		{
			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@User_ID", SqlDbType.UniqueIdentifier),
				new SqlParameter("@Profiles", SqlDbType.VarChar, 8000, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, profileIDs),
				new SqlParameter("@RegionOrLocationID", SqlDbType.UniqueIdentifier),
				new SqlParameter("@IsForLocation", SqlDbType.Bit)
			};
			parameters[0].Direction = ParameterDirection.Input;
			parameters[0].IsNullable = true;
			parameters[0].SourceVersion = DataRowVersion.Current; 
			parameters[0].Value = user_ID;
			// Index 1 (@Profiles) is fully set by its constructor, which is why it is skipped;
			// these indexes follow the array order above.
			parameters[2].Direction = ParameterDirection.Input;
			parameters[2].SourceVersion = DataRowVersion.Current; 
			parameters[2].Value = regionOrLocationID;
			parameters[3].Direction = ParameterDirection.Input;
			parameters[3].SourceVersion = DataRowVersion.Current; 
			parameters[3].Value = isForLocation;

			// Create a new DataTable instance to hold the resultset to fetch from the database.
			// There's no data set type-check on the resultset of this method, meaning
			// the typed DataTable to hold the resultset might differ from the actually
			// fetched resultset, which can lead to ADO.NET exceptions. Please make sure
			// the TypedView you'll be using in this method has the same fields
			// as the resultset, and they are in the same order, of the called procedure.
			var toReturn = new System.Data.DataTable("Permissions_GetAllByUserID");

			// Execute the actual query.
			adapter.CallRetrievalStoredProcedure("[dbo].[Permissions_GetAllByUserID]", parameters, toReturn);

			// return the result.
			return toReturn;
		}
    }
}
