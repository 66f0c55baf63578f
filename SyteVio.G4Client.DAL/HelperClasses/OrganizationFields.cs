using SyteVio.G4Client.DAL.FactoryClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity Organization
    /// </summary>
    public class OrganizationFields
    {
        #region Class Member Declarations
        #region ID
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'ID'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
        {
            // This file imports FactoryClasses and uses short names, while its siblings spell out
            // the full namespace. Both forms reach the same EntityFieldFactory.Create overload for
            // the index enum.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.ID); }
        }
        #endregion
        #region Name
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'Name'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.Name); }
        }
        #endregion
        #region LegalName
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'LegalName'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LegalName
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.LegalName); }
        }
        #endregion
        #region Number
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'Number'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Number
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.Number); }
        }
        #endregion
        #region CountryId
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'CountryId'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryId
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.CountryId); }
        }
        #endregion
        #region LanguageId
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'LanguageId'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LanguageId
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.LanguageId); }
        }
        #endregion
        #region TimeZone
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'TimeZone'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TimeZone
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.TimeZone); }
        }
        #endregion
        #region PrimaryCurrencyId
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'PrimaryCurrencyId'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrimaryCurrencyId
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.PrimaryCurrencyId); }
        }
        #endregion
        #region IsEnabled
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'IsEnabled'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsEnabled
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.IsEnabled); }
        }
        #endregion
        #region Phone
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'Phone'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Phone
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.Phone); }
        }
        #endregion
        #region Fax
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'Fax'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fax
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.Fax); }
        }
        #endregion
        #region Email
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'Email'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.Email); }
        }
        #endregion
        #region Website
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'Website'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Website
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.Website); }
        }
        #endregion
        #region Description
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'Description'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.Description); }
        }
        #endregion
        #region CreatedDate
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'CreatedDate'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.CreatedDate); }
        }
        #endregion
        #region CreatedByUserId
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'CreatedByUserId'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserId
        {
            // This entity spells the audit fields CreatedByUserId and ModifiedByUserId, while
            // Opportunity, PasswordHistory and Permission use CreatedByUserID. Code that builds
            // field names as strings must match the exact case of each entity.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.CreatedByUserId); }
        }
        #endregion
        #region ModifiedDate
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'ModifiedDate'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.ModifiedDate); }
        }
        #endregion
        #region ModifiedByUserId
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'ModifiedByUserId'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserId
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.ModifiedByUserId); }
        }
        #endregion
        #region RowVersion
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'RowVersion'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.RowVersion); }
        }
        #endregion
        #region LocaleId
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'LocaleId'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocaleId
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.LocaleId); }
        }
        #endregion
        #region Logo
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'Logo'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Logo
        {
            // Logo and NewLogo are separate fields. Selecting or filtering by one does not include
            // the other.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.Logo); }
        }
        #endregion
        #region AddressID
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'AddressID'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AddressID
        {
            // AddressID ends in upper-case ID, unlike CountryId and the other keys here. The
            // spelling follows the index enum member.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.AddressID); }
        }
        #endregion
        #region HomePageHTML
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'HomePageHTML'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HomePageHTML
        {
            // HomePageHTML, MemberPageHTML and PublicPageHTML end in upper-case HTML, but
            // FooterHtml does not. The member names are case-sensitive and must be spelled as
            // declared.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.HomePageHTML); }
        }
        #endregion
        #region MemberPageHTML
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'MemberPageHTML'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MemberPageHTML
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.MemberPageHTML); }
        }
        #endregion
        #region PublicPageHTML
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'PublicPageHTML'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PublicPageHTML
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.PublicPageHTML); }
        }
        #endregion
        #region FooterHtml
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'FooterHtml'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FooterHtml
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.FooterHtml); }
        }
        #endregion
        #region BlockExternalAccess
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'BlockExternalAccess'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BlockExternalAccess
        {
            // BlockExternalAccess and EnableSocialSite are flags of opposite sense: one is set to
            // block, the other to enable. Filters must compare each one with the value that means
            // "on".
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.BlockExternalAccess); }
        }
        #endregion
        #region PortalSubdomain
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'PortalSubdomain'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortalSubdomain
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.PortalSubdomain); }
        }
        #endregion
        #region SiteSkinId
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'SiteSkinId'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiteSkinId
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.SiteSkinId); }
        }
        #endregion
        #region NewLogo
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'NewLogo'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NewLogo
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.NewLogo); }
        }
        #endregion
        #region EnableSocialSite
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'EnableSocialSite'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnableSocialSite
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.EnableSocialSite); }
        }
        #endregion
        #endregion

        #region Construction
        /// <summary>
        /// Static CTor for class initialization
        /// </summary>
        static OrganizationFields()
        {
        }
        #endregion
    }
}
