-- The four stored procedures that RetrievalProcedures calls, the auto-number sequence that G4DataAdapter's saves draw
-- from, and the full-text set-up of a sign-up, in the organization catalog G4Template.
USE [G4Template]
GO
-- The parents of a profile, nearest first, up the ParentProfileID chain.
CREATE PROCEDURE [dbo].[_Profiles_GetParentsByProfileID]
	@ProfileID uniqueidentifier
AS
BEGIN
	SET NOCOUNT ON;
	WITH [Parents] ([ID], [Name], [ParentProfileID], [ProfileTypeID], [OwnerLocationID], [OwnerRegionID], [InheritPermissions], [Level]) AS
	(
		SELECT p.[ID], p.[Name], p.[ParentProfileID], p.[ProfileTypeID], p.[OwnerLocationID], p.[OwnerRegionID], p.[InheritPermissions], 1
		FROM [User].[Profile] p INNER JOIN [User].[Profile] c ON c.[ParentProfileID] = p.[ID]
		WHERE c.[ID] = @ProfileID
		UNION ALL
		SELECT p.[ID], p.[Name], p.[ParentProfileID], p.[ProfileTypeID], p.[OwnerLocationID], p.[OwnerRegionID], p.[InheritPermissions], c.[Level] + 1
		FROM [User].[Profile] p INNER JOIN [Parents] c ON c.[ParentProfileID] = p.[ID]
	)
	SELECT [ID], [Name], [ParentProfileID], [ProfileTypeID], [OwnerLocationID], [OwnerRegionID], [InheritPermissions]
	FROM [Parents] ORDER BY [Level]
END
GO
-- A location with the number of its sub-locations and of its users.
CREATE PROCEDURE [dbo].[_Locations_GetSummary]
	@LocationID uniqueidentifier
AS
BEGIN
	SET NOCOUNT ON;
	SELECT l.[ID], l.[Name], l.[ParentID], l.[RegionID], l.[OwnerUserID],
		(SELECT COUNT(*) FROM [Custom].[Location] s WHERE s.[ParentID] = l.[ID]) AS [SubLocationCount],
		(SELECT COUNT(*) FROM [User].[UserLocation] u WHERE u.[LocationID] = l.[ID]) AS [UserCount]
	FROM [Custom].[Location] l
	WHERE l.[ID] = @LocationID
END
GO
-- The permissions of the profiles in @Profiles (ids separated by spaces) with each profile's bit mask, for the
-- location or region given.
CREATE PROCEDURE [dbo].[Permissions_GetAllByProfileIDs]
	@Profiles varchar(8000),
	@RegionOrLocationID uniqueidentifier,
	@IsForLocation bit
AS
BEGIN
	SET NOCOUNT ON;
	SELECT p.[ID], p.[PermissionTypeID], p.[ServiceID], p.[CodeName], p.[Description], p.[CreatedDate], p.[CreatedByUserID],
		p.[ModifiedDate], p.[ModifiedByUserID], p.[CustomObjectID], p.[ApplyToOwnerOrAdmin],
		CASE WHEN @IsForLocation = 1 THEN @RegionOrLocationID END AS [LocationID],
		CASE WHEN @IsForLocation = 0 THEN @RegionOrLocationID END AS [RegionID],
		pp.[BitMask] AS [AllowBitMask]
	FROM [User].[ProfilePermission] pp INNER JOIN [User].[Permission] p ON p.[ID] = pp.[PermissionID]
	WHERE ' ' + @Profiles + ' ' LIKE '% ' + CONVERT(varchar(36), pp.[ProfileID]) + ' %'
END
GO
-- The permissions of a user at the location or region given: the user's own allow and deny masks, and the masks of
-- the profiles in @Profiles (ids separated by spaces; none when null).
CREATE PROCEDURE [dbo].[Permissions_GetAllByUserID]
	@User_ID uniqueidentifier,
	@Profiles varchar(8000),
	@RegionOrLocationID uniqueidentifier,
	@IsForLocation bit
AS
BEGIN
	SET NOCOUNT ON;
	SELECT p.[ID], p.[PermissionTypeID], p.[ServiceID], p.[CodeName], p.[Description], p.[CreatedDate], p.[CreatedByUserID],
		p.[ModifiedDate], p.[ModifiedByUserID], p.[CustomObjectID], p.[ApplyToOwnerOrAdmin],
		up.[LocationID], up.[RegionID], up.[AllowBitMask], up.[DenyBitMask]
	FROM [User].[UserPermission] up INNER JOIN [User].[Permission] p ON p.[ID] = up.[PermissionID]
	WHERE up.[UserID] = @User_ID
		AND ((@IsForLocation = 1 AND up.[LocationID] = @RegionOrLocationID) OR (@IsForLocation = 0 AND up.[RegionID] = @RegionOrLocationID))
	UNION ALL
	SELECT p.[ID], p.[PermissionTypeID], p.[ServiceID], p.[CodeName], p.[Description], p.[CreatedDate], p.[CreatedByUserID],
		p.[ModifiedDate], p.[ModifiedByUserID], p.[CustomObjectID], p.[ApplyToOwnerOrAdmin],
		CASE WHEN @IsForLocation = 1 THEN @RegionOrLocationID END,
		CASE WHEN @IsForLocation = 0 THEN @RegionOrLocationID END,
		pp.[BitMask], 0
	FROM [User].[ProfilePermission] pp INNER JOIN [User].[Permission] p ON p.[ID] = pp.[PermissionID]
	WHERE @Profiles IS NOT NULL AND ' ' + @Profiles + ' ' LIKE '% ' + CONVERT(varchar(36), pp.[ProfileID]) + ' %'
END
GO
-- The number an AutoNumber field's record takes: the field's next sequence number in [Framework].[FieldAutoNumber]
-- (the row AddCustomObject/AddCustomField start), which moves on by one. G4DataAdapter formats the number.
CREATE PROCEDURE [dbo].[DbFieldAutoNumber]
	@FieldId uniqueidentifier
AS
BEGIN
	SET NOCOUNT ON;
	BEGIN TRANSACTION;
	UPDATE [Framework].[FieldAutoNumber] SET [NextSequenceNumber] = [NextSequenceNumber] + 1, [ModifiedDate] = GETDATE()
	WHERE [FieldId] = @FieldId;
	SELECT [NextSequenceNumber] - 1 FROM [Framework].[FieldAutoNumber] WHERE [FieldId] = @FieldId;
	COMMIT TRANSACTION;
END
GO
-- Full-text search over the record tables that FullTextSearch indexes (the Custom tables with a RecordName, in the
-- catalog FtcClient, keyed by PK_<table>); a sign-up's install enables it with 'ENABLE'.
CREATE PROCEDURE [dbo].[sp_EnableFullTextIndex]
	@Action varchar(20)
AS
BEGIN
	SET NOCOUNT ON;
	IF @Action = 'ENABLE'
	BEGIN
		CREATE FULLTEXT CATALOG [FtcClient]
		CREATE FULLTEXT INDEX ON [Custom].[Account] ([RecordName]) KEY INDEX [PK_Account]
		CREATE FULLTEXT INDEX ON [Custom].[Contact] ([RecordName]) KEY INDEX [PK_Contact]
		CREATE FULLTEXT INDEX ON [Custom].[Lead] ([RecordName]) KEY INDEX [PK_Lead]
		CREATE FULLTEXT INDEX ON [Custom].[Opportunity] ([RecordName]) KEY INDEX [PK_Opportunity]
		CREATE FULLTEXT INDEX ON [Custom].[g4_Region] ([RecordName]) KEY INDEX [PK_g4_Region]
	END
END
GO
