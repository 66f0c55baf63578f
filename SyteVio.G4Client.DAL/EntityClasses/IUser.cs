using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// interface declaration for the User
	/// </summary>
	public interface IUser
	{
		/// <summary>Get or Set ID</summary>
		System.Guid ID { get; set; }
		/// <summary>Get or Set Username</summary>
		string Username { get; set; }
		/// <summary>Gets FullName.</summary>
		string FullName { get; }
		/// <summary>Get or Set NickName.</summary>
		string NickName { get; set; }
		/// <summary>Get or Set Active.</summary>
		bool Active { get; set; }
		/// <summary>Get or Set ThirdPartUid.</summary>
		string ThirdPartUid { get; set; }
		/// <summary>Get or Set LocationID.</summary>
		System.Guid LocationID { get; set; }

		/// <summary>Get or Set MyUserProfiles.</summary>
		System.Collections.Generic.IList<SyteVio.G4Client.DAL.EntityClasses.IUserProfile> MyUserProfiles { get; set; }
	}
}
