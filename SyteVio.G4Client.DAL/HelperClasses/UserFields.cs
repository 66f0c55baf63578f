using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Linq.Expressions;

using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity UserEntity</summary>
	public class UserFields
	{
		/// <summary>Creates a new UserEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Every property in this class creates a new field object on each read, and none is
			// cached. Two reads of the same property give two distinct instances. An alias or
			// other setting applied to one does not reach the other, so keep a local when a query
			// needs to refer back to the same instance.
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.ID);}
		}
		
		/// <summary>Creates a new UserEntity.Username field instance</summary>
		public static EntityField2 Username
		{
			// The cast to EntityField2 throws InvalidCastException if the factory returns another
			// field type. That failure surfaces here, before any query is built.
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.Username);}
		}
		
		/// <summary>Creates a new UserEntity.Password field instance</summary>
		public static EntityField2 Password
		{
			// This only names the column for a query. Reading or comparing it does not change how
			// the stored value is produced or checked.
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.Password);}
		}
		
		/// <summary>Creates a new UserEntity.TemporaryPassword field instance</summary>
		public static EntityField2 TemporaryPassword
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.TemporaryPassword);}
		}
		
		/// <summary>Creates a new UserEntity.RoleId field instance</summary>
		public static EntityField2 RoleId
		{
			// The enum member passed to the factory fixes the column. Changing the member
			// retargets every query that uses this property, while renaming the property changes
			// nothing in the generated query.
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.RoleId);}
		}
		
		/// <summary>Creates a new UserEntity.LanguageID field instance</summary>
		public static EntityField2 LanguageID
		{
			// Casing is not uniform across this class: LanguageID and CountryID here, but ThemeId
			// and LocaleId elsewhere. Code must use each name exactly as it is declared.
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.LanguageID);}
		}
		
		/// <summary>Creates a new UserEntity.CountryID field instance</summary>
		public static EntityField2 CountryID
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.CountryID);}
		}
		
		/// <summary>Creates a new UserEntity.ThemeId field instance</summary>
		public static EntityField2 ThemeId
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.ThemeId);}
		}
		
		/// <summary>Creates a new UserEntity.DateFormat field instance</summary>
		public static EntityField2 DateFormat
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.DateFormat);}
		}
		
		/// <summary>Creates a new UserEntity.TimeFormat field instance</summary>
		public static EntityField2 TimeFormat
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.TimeFormat);}
		}
		
		/// <summary>Creates a new UserEntity.TimeZone field instance</summary>
		public static EntityField2 TimeZone
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.TimeZone);}
		}
		
		/// <summary>Creates a new UserEntity.Active field instance</summary>
		public static EntityField2 Active
		{
			// Active and IsLocked are separate descriptors. A filter on one does not restrict by
			// the other.
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.Active);}
		}
		
		/// <summary>Creates a new UserEntity.IsLocked field instance</summary>
		public static EntityField2 IsLocked
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.IsLocked);}
		}
		
		/// <summary>Creates a new UserEntity.DisplayReleaseNotes field instance</summary>
		public static EntityField2 DisplayReleaseNotes
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.DisplayReleaseNotes);}
		}
		
		/// <summary>Creates a new UserEntity.LockDateTime field instance</summary>
		public static EntityField2 LockDateTime
		{
			// This column is distinct from IsLocked. A query that needs both conditions must name
			// both fields.
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.LockDateTime);}
		}
		
		/// <summary>Creates a new UserEntity.SecurityQuestion field instance</summary>
		public static EntityField2 SecurityQuestion
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.SecurityQuestion);}
		}
		
		/// <summary>Creates a new UserEntity.Answer field instance</summary>
		public static EntityField2 Answer
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.Answer);}
		}
		
		/// <summary>Creates a new UserEntity.LastPasswordChangeDate field instance</summary>
		public static EntityField2 LastPasswordChangeDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.LastPasswordChangeDate);}
		}
		
		/// <summary>Creates a new UserEntity.LastReportFolderID field instance</summary>
		public static EntityField2 LastReportFolderID
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.LastReportFolderID);}
		}
		
		/// <summary>Creates a new UserEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new UserEntity.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID
		{
			// Here "ByUserID" is written with upper-case "ID", matching ModifiedByUserID below.
			// Other classes in this layer use "Id" for the same pair.
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.CreatedByUserID);}
		}
		
		/// <summary>Creates a new UserEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new UserEntity.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.ModifiedByUserID);}
		}
		
		/// <summary>Creates a new UserEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// This is only a descriptor for the column. Whether it takes part in concurrency
			// checks is settled outside this class.
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.RowVersion);}
		}
		
		/// <summary>Creates a new UserEntity.BackgroundImage field instance</summary>
		public static EntityField2 BackgroundImage
		{
			// The column is named in queries like any other. Fetching it brings back whatever the
			// column stores for each row.
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.BackgroundImage);}
		}
		
		/// <summary>Creates a new UserEntity.BackgroundImageName field instance</summary>
		public static EntityField2 BackgroundImageName
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.BackgroundImageName);}
		}
		
		/// <summary>Creates a new UserEntity.BackgroundImageTransparency field instance</summary>
		public static EntityField2 BackgroundImageTransparency
		{
			// This descriptor is separate from BackgroundImage and BackgroundImageName. Selecting
			// one does not fetch the others.
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.BackgroundImageTransparency);}
		}
		
		/// <summary>Creates a new UserEntity.EnableAnimation field instance</summary>
		public static EntityField2 EnableAnimation
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.EnableAnimation);}
		}
		
		/// <summary>Creates a new UserEntity.EnableSound field instance</summary>
		public static EntityField2 EnableSound
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.EnableSound);}
		}
		
		/// <summary>Creates a new UserEntity.BackgroundSetting field instance</summary>
		public static EntityField2 BackgroundSetting
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.BackgroundSetting);}
		}
		
		/// <summary>Creates a new UserEntity.LocationID field instance</summary>
		public static EntityField2 LocationID
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.LocationID);}
		}
		
		/// <summary>Creates a new UserEntity.FirstName field instance</summary>
		public static EntityField2 FirstName
		{
			// The name parts each have their own descriptor, apart from FullName. A filter on
			// FullName does not also test FirstName, MiddleName or LastName.
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.FirstName);}
		}
		
		/// <summary>Creates a new UserEntity.MiddleName field instance</summary>
		public static EntityField2 MiddleName
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.MiddleName);}
		}
		
		/// <summary>Creates a new UserEntity.LastName field instance</summary>
		public static EntityField2 LastName
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.LastName);}
		}
		
		/// <summary>Creates a new UserEntity.NickName field instance</summary>
		public static EntityField2 NickName
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.NickName);}
		}
		
		/// <summary>Creates a new UserEntity.GenderCode field instance</summary>
		public static EntityField2 GenderCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.GenderCode);}
		}
		
		/// <summary>Creates a new UserEntity.JobTitle field instance</summary>
		public static EntityField2 JobTitle
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.JobTitle);}
		}
		
		/// <summary>Creates a new UserEntity.Company field instance</summary>
		public static EntityField2 Company
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.Company);}
		}
		
		/// <summary>Creates a new UserEntity.Department field instance</summary>
		public static EntityField2 Department
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.Department);}
		}
		
		/// <summary>Creates a new UserEntity.Division field instance</summary>
		public static EntityField2 Division
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.Division);}
		}
		
		/// <summary>Creates a new UserEntity.HomePhone field instance</summary>
		public static EntityField2 HomePhone
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.HomePhone);}
		}
		
		/// <summary>Creates a new UserEntity.WorkPhone field instance</summary>
		public static EntityField2 WorkPhone
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.WorkPhone);}
		}
		
		/// <summary>Creates a new UserEntity.MobilePhone field instance</summary>
		public static EntityField2 MobilePhone
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.MobilePhone);}
		}
		
		/// <summary>Creates a new UserEntity.FaxNumber field instance</summary>
		public static EntityField2 FaxNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.FaxNumber);}
		}
		
		/// <summary>Creates a new UserEntity.Email field instance</summary>
		public static EntityField2 Email
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.Email);}
		}
		
		/// <summary>Creates a new UserEntity.PreferredContactMethodCode field instance</summary>
		public static EntityField2 PreferredContactMethodCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.PreferredContactMethodCode);}
		}
		
		/// <summary>Creates a new UserEntity.WebsiteURL field instance</summary>
		public static EntityField2 WebsiteURL
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.WebsiteURL);}
		}
		
		/// <summary>Creates a new UserEntity.Birthdate field instance</summary>
		public static EntityField2 Birthdate
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.Birthdate);}
		}
		
		/// <summary>Creates a new UserEntity.Picture field instance</summary>
		public static EntityField2 Picture
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.Picture);}
		}
		
		/// <summary>Creates a new UserEntity.FullName field instance</summary>
		public static EntityField2 FullName
		{
			// This has a descriptor of its own in the index and is used like any other column.
			// Nothing in this class derives it from the name parts.
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.FullName);}
		}
		
		/// <summary>Creates a new UserEntity.LocaleId field instance</summary>
		public static EntityField2 LocaleId
		{
			// Note the "Id" casing here against LanguageID and CountryID above. The two spellings
			// are not interchangeable in code.
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.LocaleId);}
		}
		
		/// <summary>Creates a new UserEntity.LastViewedUpdates field instance</summary>
		public static EntityField2 LastViewedUpdates
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.LastViewedUpdates);}
		}
		
		/// <summary>Creates a new UserEntity.ViewedReleaseNotesVersion field instance</summary>
		public static EntityField2 ViewedReleaseNotesVersion
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.ViewedReleaseNotesVersion);}
		}
		
		/// <summary>Creates a new UserEntity.ThirdPartUid field instance</summary>
		public static EntityField2 ThirdPartUid
		{
			// The name is used exactly as declared, so any reference must spell it the same way.
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.ThirdPartUid);}
		}

		
	}
}
