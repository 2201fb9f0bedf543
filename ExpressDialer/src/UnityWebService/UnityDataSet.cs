/*
 * Part of a strongly typed DataSet. It defines the member-detail table's column schema and rules,
 * its typed row factory, its typed row events and its XML schema description, plus typed accessors
 * for rows of a state table. InitClass creates the columns in a fixed order and then applies the
 * key, uniqueness, nullability, length and read-only rules. NewRow goes through the
 * NewRowFromBuilder override, so every row the table makes is a MemberDetailRow, and the
 * overridden change and delete hooks call the base class first and then raise typed events.
 * GetTypedTableSchema describes the table as an XML complex type and adds the dataset schema to a
 * schema set only when no byte-identical schema with that namespace is already there. StateRow
 * keeps a reference to its StateDataTable so that each property can find its column object.
 */
#pragma warning disable 1591
namespace ExpressDialer.UnityWebService {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class UnityDataSet : global::System.Data.DataSet {
        public partial class MemberDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Builds the table's whole structure in two phases. First it creates each column field
            /// and appends it to base.Columns, which fixes the column ordinals. Then it adds the
            /// primary key constraint and sets the per-column rules. It must run on an empty table
            /// before any row is created, because the typed row accessors and the constraint refer
            /// to these column fields. Reordering the Add calls changes the ordinals and the order
            /// of elements in XML output, and the MemberCode constraint needs its column to be
            /// added first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                // Each column is created with a null expression, so it holds stored rather than
                // computed values. MappingType.Element makes it serialize as a child element in
                // XML. Because of the Add order, MemberID is ordinal 0, CityStateNumber is 1 and
                // MemberCode is 2.
                this.columnMemberID = new global::System.Data.DataColumn("MemberID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemberID);
                this.columnCityStateNumber = new global::System.Data.DataColumn("CityStateNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCityStateNumber);
                this.columnMemberCode = new global::System.Data.DataColumn("MemberCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemberCode);
                this.columnListType = new global::System.Data.DataColumn("ListType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnListType);
                this.columnShopName = new global::System.Data.DataColumn("ShopName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShopName);
                this.columnStreetAddress = new global::System.Data.DataColumn("StreetAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStreetAddress);
                this.columnCityName = new global::System.Data.DataColumn("CityName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCityName);
                this.columnStateCode = new global::System.Data.DataColumn("StateCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStateCode);
                this.columnCountryCode = new global::System.Data.DataColumn("CountryCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCountryCode);
                this.columnZIPCode = new global::System.Data.DataColumn("ZIPCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZIPCode);
                // Latitude and Longitude use decimal, which keeps exact coordinate digits. Both
                // are later made read-only and stay nullable.
                this.columnLatitude = new global::System.Data.DataColumn("Latitude", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLatitude);
                this.columnLongitude = new global::System.Data.DataColumn("Longitude", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLongitude);
                this.columnOwnersName = new global::System.Data.DataColumn("OwnersName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnersName);
                this.columnTelephone = new global::System.Data.DataColumn("Telephone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTelephone);
                this.columnTelephoneNote = new global::System.Data.DataColumn("TelephoneNote", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTelephoneNote);
                this.columnPlatform = new global::System.Data.DataColumn("Platform", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlatform);
                this.columnClosingDay = new global::System.Data.DataColumn("ClosingDay", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClosingDay);
                // MemberNoteID is the only Int64 column here; the other ID columns are Int32. Code
                // that reads it must unbox it as long, not int.
                this.columnMemberNoteID = new global::System.Data.DataColumn("MemberNoteID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemberNoteID);
                this.columnMemberNote = new global::System.Data.DataColumn("MemberNote", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemberNote);
                this.columnSpecialListingTF = new global::System.Data.DataColumn("SpecialListingTF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpecialListingTF);
                this.columnSpecialListingFX = new global::System.Data.DataColumn("SpecialListingFX", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpecialListingFX);
                this.columnSpecialListingHR = new global::System.Data.DataColumn("SpecialListingHR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpecialListingHR);
                this.columnSpecialListingDS = new global::System.Data.DataColumn("SpecialListingDS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpecialListingDS);
                this.columnSpecialListingPR = new global::System.Data.DataColumn("SpecialListingPR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpecialListingPR);
                this.columnSpecialListingPQ = new global::System.Data.DataColumn("SpecialListingPQ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpecialListingPQ);
                this.columnUpgradeOffer = new global::System.Data.DataColumn("UpgradeOffer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpgradeOffer);
                this.columnMarketingPromotionalStatement1 = new global::System.Data.DataColumn("MarketingPromotionalStatement1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketingPromotionalStatement1);
                this.columnMarketingPromotionalStatement2 = new global::System.Data.DataColumn("MarketingPromotionalStatement2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketingPromotionalStatement2);
                this.columnMarketingPromotionalStatement3 = new global::System.Data.DataColumn("MarketingPromotionalStatement3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketingPromotionalStatement3);
                this.columnMarketingPromotionalStatement4 = new global::System.Data.DataColumn("MarketingPromotionalStatement4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketingPromotionalStatement4);
                this.columnMarketingPromotionalStatement5 = new global::System.Data.DataColumn("MarketingPromotionalStatement5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketingPromotionalStatement5);
                this.columnMarketingPromotionalStatement6 = new global::System.Data.DataColumn("MarketingPromotionalStatement6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketingPromotionalStatement6);
                this.columnMemberStatusID = new global::System.Data.DataColumn("MemberStatusID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemberStatusID);
                // SuspendDate and ResumeDate are DateTime columns. Later they are made read-only
                // and left nullable, so a row may carry DBNull in either one.
                this.columnSuspendDate = new global::System.Data.DataColumn("SuspendDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSuspendDate);
                this.columnResumeDate = new global::System.Data.DataColumn("ResumeDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResumeDate);
                this.columnCustomMapMarker = new global::System.Data.DataColumn("CustomMapMarker", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomMapMarker);
                this.columnBookAdTypeID = new global::System.Data.DataColumn("BookAdTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBookAdTypeID);
                this.columnBookAdType = new global::System.Data.DataColumn("BookAdType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBookAdType);
                this.columnDeliveryCharge = new global::System.Data.DataColumn("DeliveryCharge", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeliveryCharge);
                // From here most columns are bool flags. Some are later made non-null, and others
                // are left nullable but read-only.
                this.columnDeliveryChargeException = new global::System.Data.DataColumn("DeliveryChargeException", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeliveryChargeException);
                this.columnMinimumOrderAmount = new global::System.Data.DataColumn("MinimumOrderAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumOrderAmount);
                this.columnMinimumOrderAmountException = new global::System.Data.DataColumn("MinimumOrderAmountException", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumOrderAmountException);
                this.columnDivision = new global::System.Data.DataColumn("Division", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivision);
                this.columnTerritory = new global::System.Data.DataColumn("Territory", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerritory);
                this.columnMercuryTerminal = new global::System.Data.DataColumn("MercuryTerminal", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMercuryTerminal);
                this.columnCALBETECOnly = new global::System.Data.DataColumn("CALBETECOnly", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCALBETECOnly);
                this.columnAllHolidayProductFlag = new global::System.Data.DataColumn("AllHolidayProductFlag", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllHolidayProductFlag);
                this.columnSundayDeliverySupplement = new global::System.Data.DataColumn("SundayDeliverySupplement", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSundayDeliverySupplement);
                this.columnFleurinCode = new global::System.Data.DataColumn("FleurinCode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFleurinCode);
                this.columnFlowersAllHours = new global::System.Data.DataColumn("FlowersAllHours", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlowersAllHours);
                this.columnSendOnlyIndicator = new global::System.Data.DataColumn("SendOnlyIndicator", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSendOnlyIndicator);
                this.columnListingRedInkIndicator = new global::System.Data.DataColumn("ListingRedInkIndicator", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnListingRedInkIndicator);
                this.columnListingAdRedInkIndicator = new global::System.Data.DataColumn("ListingAdRedInkIndicator", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnListingAdRedInkIndicator);
                this.columnListAd = new global::System.Data.DataColumn("ListAd", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnListAd);
                this.columnOpenAndDeliveringSundays = new global::System.Data.DataColumn("OpenAndDeliveringSundays", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenAndDeliveringSundays);
                this.columnTollFreeMercury = new global::System.Data.DataColumn("TollFreeMercury", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTollFreeMercury);
                this.columnDeliveryConfirmation = new global::System.Data.DataColumn("DeliveryConfirmation", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeliveryConfirmation);
                this.columnOrderLifeCycle = new global::System.Data.DataColumn("OrderLifeCycle", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderLifeCycle);
                this.columnMasterFloristProgram = new global::System.Data.DataColumn("MasterFloristProgram", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMasterFloristProgram);
                this.columnPremierFloristProgram = new global::System.Data.DataColumn("PremierFloristProgram", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPremierFloristProgram);
                this.columnFeaturedFloristProgram = new global::System.Data.DataColumn("FeaturedFloristProgram", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFeaturedFloristProgram);
                this.columnLocalFuneralHomeDelivery = new global::System.Data.DataColumn("LocalFuneralHomeDelivery", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocalFuneralHomeDelivery);
                this.columnLocalHospitalDelivery = new global::System.Data.DataColumn("LocalHospitalDelivery", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocalHospitalDelivery);
                this.columnLocalNursingHomeDelivery = new global::System.Data.DataColumn("LocalNursingHomeDelivery", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocalNursingHomeDelivery);
                this.columnQualityStar = new global::System.Data.DataColumn("QualityStar", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQualityStar);
                this.columnQualityRatingPercent = new global::System.Data.DataColumn("QualityRatingPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQualityRatingPercent);
                this.columnDeliveryConfirmationRate = new global::System.Data.DataColumn("DeliveryConfirmationRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeliveryConfirmationRate);
                // FirstChoiceCount is typed string despite its name, with a MaxLength of 1024 set
                // below. Callers get text back, not a number.
                this.columnFirstChoiceCount = new global::System.Data.DataColumn("FirstChoiceCount", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstChoiceCount);
                this.columnShareQualityStar = new global::System.Data.DataColumn("ShareQualityStar", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShareQualityStar);
                this.columnShareQualityRating = new global::System.Data.DataColumn("ShareQualityRating", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShareQualityRating);
                this.columnShareDeliveryConfirmationRate = new global::System.Data.DataColumn("ShareDeliveryConfirmationRate", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShareDeliveryConfirmationRate);
                this.columnShareFirstChoice = new global::System.Data.DataColumn("ShareFirstChoice", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShareFirstChoice);
                this.columnShareMarketingPromotionalStatement = new global::System.Data.DataColumn("ShareMarketingPromotionalStatement", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShareMarketingPromotionalStatement);
                this.columnShareUpgradeOffer = new global::System.Data.DataColumn("ShareUpgradeOffer", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShareUpgradeOffer);
                this.columnRecipAmount = new global::System.Data.DataColumn("RecipAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecipAmount);
                this.columnSpecialListing = new global::System.Data.DataColumn("SpecialListing", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpecialListing);
                this.columnAlsoServeSpecialListing = new global::System.Data.DataColumn("AlsoServeSpecialListing", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlsoServeSpecialListing);
                this.columnFloristLinkUser = new global::System.Data.DataColumn("FloristLinkUser", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFloristLinkUser);
                // The final true argument makes this unique constraint the table's primary key, so
                // MemberCode becomes DataTable.PrimaryKey. Adding a second row with the same
                // MemberCode throws a ConstraintException, and Rows.Find looks rows up by this
                // value.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnMemberCode}, true));
                // MemberID numbers new rows itself. With seed -1 and step -1, the first new row
                // gets -1, the second -2, the third -3. Negative keys made locally cannot clash
                // with positive keys that arrive from outside.
                this.columnMemberID.AutoIncrement = true;
                this.columnMemberID.AutoIncrementSeed = -1;
                this.columnMemberID.AutoIncrementStep = -1;
                this.columnMemberID.AllowDBNull = false;
                // ReadOnly makes assignment through the row indexer throw ReadOnlyException for
                // rows already in the table. The auto-increment value is the only way MemberID is
                // set locally.
                this.columnMemberID.ReadOnly = true;
                this.columnCityStateNumber.AllowDBNull = false;
                // AllowDBNull false means a row holding DBNull here is rejected with
                // NoNullAllowedException when it is added or its edit ends.
                this.columnMemberCode.AllowDBNull = false;
                // Unique repeats the primary key constraint added above, so MemberCode values must
                // be distinct.
                this.columnMemberCode.Unique = true;
                // MaxLength caps string length. Assigning a 51-character MemberCode throws
                // ArgumentException, while 50 characters is accepted.
                this.columnMemberCode.MaxLength = 50;
                this.columnListType.AllowDBNull = false;
                // ListType allows exactly one character at most, so a value such as "AB" is
                // rejected.
                this.columnListType.MaxLength = 1;
                this.columnShopName.AllowDBNull = false;
                this.columnShopName.MaxLength = 50;
                this.columnStreetAddress.AllowDBNull = false;
                this.columnStreetAddress.MaxLength = 50;
                this.columnCityName.AllowDBNull = false;
                this.columnCityName.MaxLength = 50;
                this.columnStateCode.AllowDBNull = false;
                // StateCode is limited to two characters and must be present. It shares its name
                // with the StateRow.StateCode property of the state table.
                this.columnStateCode.MaxLength = 2;
                this.columnCountryCode.AllowDBNull = false;
                this.columnCountryCode.MaxLength = 10;
                this.columnZIPCode.AllowDBNull = false;
                this.columnZIPCode.MaxLength = 20;
                // Latitude and Longitude are read-only but nullable, so a row can be added without
                // them.
                this.columnLatitude.ReadOnly = true;
                this.columnLongitude.ReadOnly = true;
                this.columnOwnersName.AllowDBNull = false;
                this.columnOwnersName.MaxLength = 50;
                // Telephone is read-only, nullable and capped at 20 characters. TelephoneNote
                // below is the opposite: editable and required.
                this.columnTelephone.ReadOnly = true;
                this.columnTelephone.MaxLength = 20;
                this.columnTelephoneNote.AllowDBNull = false;
                this.columnTelephoneNote.MaxLength = 10;
                this.columnPlatform.ReadOnly = true;
                this.columnPlatform.MaxLength = 50;
                this.columnClosingDay.AllowDBNull = false;
                // ClosingDay is a required string of at most two characters.
                this.columnClosingDay.MaxLength = 2;
                // The read-only columns from MemberNoteID through BookAdType keep the default
                // AllowDBNull of true, so new rows can leave them empty. Their MaxLength limits
                // still apply to any value they hold.
                this.columnMemberNoteID.ReadOnly = true;
                this.columnMemberNote.ReadOnly = true;
                this.columnMemberNote.MaxLength = 500;
                this.columnSpecialListingTF.ReadOnly = true;
                this.columnSpecialListingTF.MaxLength = 500;
                this.columnSpecialListingFX.ReadOnly = true;
                this.columnSpecialListingFX.MaxLength = 500;
                this.columnSpecialListingHR.ReadOnly = true;
                this.columnSpecialListingHR.MaxLength = 500;
                this.columnSpecialListingDS.ReadOnly = true;
                this.columnSpecialListingDS.MaxLength = 500;
                this.columnSpecialListingPR.ReadOnly = true;
                this.columnSpecialListingPR.MaxLength = 500;
                this.columnSpecialListingPQ.ReadOnly = true;
                this.columnSpecialListingPQ.MaxLength = 500;
                this.columnUpgradeOffer.ReadOnly = true;
                // UpgradeOffer allows 600 characters, more than the 500 allowed for the special
                // listing and promotional statement columns around it.
                this.columnUpgradeOffer.MaxLength = 600;
                this.columnMarketingPromotionalStatement1.ReadOnly = true;
                this.columnMarketingPromotionalStatement1.MaxLength = 500;
                this.columnMarketingPromotionalStatement2.ReadOnly = true;
                this.columnMarketingPromotionalStatement2.MaxLength = 500;
                this.columnMarketingPromotionalStatement3.ReadOnly = true;
                this.columnMarketingPromotionalStatement3.MaxLength = 500;
                this.columnMarketingPromotionalStatement4.ReadOnly = true;
                this.columnMarketingPromotionalStatement4.MaxLength = 500;
                this.columnMarketingPromotionalStatement5.ReadOnly = true;
                this.columnMarketingPromotionalStatement5.MaxLength = 500;
                this.columnMarketingPromotionalStatement6.ReadOnly = true;
                this.columnMarketingPromotionalStatement6.MaxLength = 500;
                this.columnMemberStatusID.ReadOnly = true;
                this.columnSuspendDate.ReadOnly = true;
                this.columnResumeDate.ReadOnly = true;
                this.columnCustomMapMarker.ReadOnly = true;
                // CustomMapMarker is read-only with a 100-character limit.
                this.columnCustomMapMarker.MaxLength = 100;
                this.columnBookAdTypeID.ReadOnly = true;
                this.columnBookAdType.ReadOnly = true;
                // BookAdType is a read-only code of at most two characters, paired with the
                // read-only BookAdTypeID above.
                this.columnBookAdType.MaxLength = 2;
                // DeliveryCharge through FeaturedFloristProgram are all required, and none gets a
                // DefaultValue. A row built with NewMemberDetailRow must have each of them
                // assigned before it is added to Rows, or the add throws NoNullAllowedException.
                this.columnDeliveryCharge.AllowDBNull = false;
                this.columnDeliveryChargeException.AllowDBNull = false;
                this.columnMinimumOrderAmount.AllowDBNull = false;
                this.columnMinimumOrderAmountException.AllowDBNull = false;
                this.columnDivision.AllowDBNull = false;
                this.columnTerritory.AllowDBNull = false;
                this.columnMercuryTerminal.AllowDBNull = false;
                this.columnCALBETECOnly.AllowDBNull = false;
                this.columnAllHolidayProductFlag.AllowDBNull = false;
                this.columnSundayDeliverySupplement.AllowDBNull = false;
                this.columnFleurinCode.AllowDBNull = false;
                this.columnFlowersAllHours.AllowDBNull = false;
                this.columnSendOnlyIndicator.AllowDBNull = false;
                this.columnListingRedInkIndicator.AllowDBNull = false;
                this.columnListingAdRedInkIndicator.AllowDBNull = false;
                this.columnListAd.AllowDBNull = false;
                this.columnOpenAndDeliveringSundays.AllowDBNull = false;
                this.columnTollFreeMercury.AllowDBNull = false;
                this.columnDeliveryConfirmation.AllowDBNull = false;
                this.columnOrderLifeCycle.AllowDBNull = false;
                this.columnMasterFloristProgram.AllowDBNull = false;
                this.columnPremierFloristProgram.AllowDBNull = false;
                this.columnFeaturedFloristProgram.AllowDBNull = false;
                // The three Local*Delivery flags differ from the required flags around them: they
                // are read-only and nullable.
                this.columnLocalFuneralHomeDelivery.ReadOnly = true;
                this.columnLocalHospitalDelivery.ReadOnly = true;
                this.columnLocalNursingHomeDelivery.ReadOnly = true;
                // QualityStar, QualityRatingPercent and DeliveryConfirmationRate are required. No
                // range is enforced on the two decimal values.
                this.columnQualityStar.AllowDBNull = false;
                this.columnQualityRatingPercent.AllowDBNull = false;
                this.columnDeliveryConfirmationRate.AllowDBNull = false;
                this.columnFirstChoiceCount.ReadOnly = true;
                this.columnFirstChoiceCount.MaxLength = 1024;
                // The Share* flags and the columns after them through FloristLinkUser are
                // read-only and nullable. New rows can omit them, but rows in the table cannot
                // change them through the indexer.
                this.columnShareQualityStar.ReadOnly = true;
                this.columnShareQualityRating.ReadOnly = true;
                this.columnShareDeliveryConfirmationRate.ReadOnly = true;
                this.columnShareFirstChoice.ReadOnly = true;
                this.columnShareMarketingPromotionalStatement.ReadOnly = true;
                this.columnShareUpgradeOffer.ReadOnly = true;
                this.columnRecipAmount.ReadOnly = true;
                this.columnSpecialListing.ReadOnly = true;
                this.columnAlsoServeSpecialListing.ReadOnly = true;
                this.columnFloristLinkUser.ReadOnly = true;
            }
            
            /// <summary>
            /// Returns a new, detached row with the auto-incremented MemberID already assigned. It
            /// joins the table only when passed to Rows.Add, and a row that is created and then
            /// discarded still uses up that negative ID.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MemberDetailRow NewMemberDetailRow() {
                // The cast cannot fail, because NewRow builds rows through the NewRowFromBuilder
                // override below.
                return ((MemberDetailRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this whenever it needs a row instance, whether from NewRow, loading
            /// or merging. That makes MemberDetailRow the concrete type of every row in this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MemberDetailRow(builder);
            }
            
            /// <summary>
            /// Tells DataTable which row class to use when it creates arrays of rows internally, so
            /// those arrays hold MemberDetailRow rather than plain DataRow.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(MemberDetailRow);
            }
            
            /// <summary>
            /// Called after a row is added or changed and the change is accepted. The base call
            /// runs first, so ordinary RowChanged subscribers see the change before subscribers of
            /// the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                // The null check skips the typed event when no one is subscribed. The cast of
                // e.Row holds because every row comes from NewRowFromBuilder, and e.Action passes
                // the kind of change through unchanged.
                if ((this.MemberDetailRowChanged != null)) {
                    this.MemberDetailRowChanged(this, new MemberDetailRowChangeEvent(((MemberDetailRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Called before a change is applied. A handler of either event can throw to stop the
            /// change, and the base event fires before the typed one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.MemberDetailRowChanging != null)) {
                    this.MemberDetailRowChanging(this, new MemberDetailRowChangeEvent(((MemberDetailRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Called after a row is deleted. By then the row's state is Deleted, so handlers that
            /// read its current values get DeletedRowInaccessibleException and must ask for the
            /// Original version instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.MemberDetailRowDeleted != null)) {
                    this.MemberDetailRowDeleted(this, new MemberDetailRowChangeEvent(((MemberDetailRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Called before a row is deleted, while its values can still be read. A handler that
            /// throws stops the deletion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.MemberDetailRowDeleting != null)) {
                    this.MemberDetailRowDeleting(this, new MemberDetailRowChangeEvent(((MemberDetailRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row from the collection entirely instead of marking it Deleted as
            /// row.Delete() would. No pending delete stays in the table for later change tracking,
            /// and the row becomes detached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveMemberDetailRow(MemberDetailRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Builds the XML schema type that stands for this table in serialized form. It is a
            /// sequence of two wildcard elements plus two attributes with fixed values naming the
            /// dataset namespace and the table class. As a side effect, the dataset's own schema is
            /// added to xs unless an identical copy is already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh UnityDataSet is created only to read its Namespace and its serializable
                // schema. No data goes into it.
                UnityDataSet ds = new UnityDataSet();
                // The first wildcard accepts zero to unbounded elements from the XML Schema
                // namespace, the place where an inline schema appears. Lax means they are
                // validated only when a matching schema is known.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires at least one element from the DataSet diffgram
                // namespace, which carries the row data with its change state. Its MaxOccurs keeps
                // the default of 1.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed "namespace" attribute value ties the type to the dataset's Namespace,
                // and tableTypeName identifies the concrete table class.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "MemberDetailDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // xs already holds a schema for the same target namespace. Adding another one
                // could conflict, so the existing ones are compared byte by byte with the
                // serialized dataset schema first.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // s1 holds the dataset schema written once. Each candidate is written into
                        // s2 for comparison.
                        dsSchema.Write(s1);
                        // Each schema registered under the target namespace is checked in turn,
                        // and the method returns at the first match.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // SetLength(0) clears s2 before each candidate is written, so bytes
                            // from the previous candidate cannot take part in the comparison.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Equal length is a cheap filter. Streams of different sizes cannot
                            // match, so they skip the byte loop.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The empty loop does all its work in the condition: each pass
                                // reads one byte from each stream and compares them. It stops at
                                // the end of s1 or at the first pair of unequal bytes.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // s1 at its end means the loop found no difference earlier in the
                                // stream. The schema is treated as already present and the type is
                                // returned without calling xs.Add.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both memory streams on every path, including
                        // the early return inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs had no schema with this target namespace or none of them
                // matched. The dataset schema is added, so later calls find it and skip the add.
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class StateRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached once in the constructor so that each property can reach its column object
            /// without casting Table on every access.
            /// </summary>
            private StateDataTable tableState;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal StateRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast requires the row to belong to a StateDataTable and throws
                // InvalidCastException otherwise. The constructor is internal, so rows come from
                // the table's own builder rather than from outside code.
                this.tableState = ((StateDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string StateCode {
                get {
                    // Reads through the DataRow indexer and casts directly. If the stored value is
                    // DBNull, the cast throws InvalidCastException, which this getter does not
                    // translate, unlike CountryID and Latitude.
                    return ((string)(this[this.tableState.StateCodeColumn]));
                }
                set {
                    // Writes go through the DataRow indexer, so the table's column rules apply and
                    // its row change events fire.
                    this[this.tableState.StateCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string StateName {
                get {
                    return ((string)(this[this.tableState.StateNameColumn]));
                }
                set {
                    this[this.tableState.StateNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int CountryID {
                // A DBNull value cannot be unboxed to int and raises InvalidCastException. The
                // getter rethrows it as StrongTypingException naming the column and table, with
                // the original exception kept as the inner exception.
                get {
                    try {
                        return ((int)(this[this.tableState.CountryIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CountryID\' in table \'State\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableState.CountryIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string CountryCode {
                get {
                    // CountryCode is stored on the state row itself, so reading it needs no lookup
                    // in another table.
                    return ((string)(this[this.tableState.CountryCodeColumn]));
                }
                set {
                    this[this.tableState.CountryCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string CountryName {
                get {
                    return ((string)(this[this.tableState.CountryNameColumn]));
                }
                set {
                    this[this.tableState.CountryNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int StateID {
                get {
                    // StateID has no try/catch around its cast, so a DBNull value surfaces as a
                    // plain InvalidCastException.
                    return ((int)(this[this.tableState.StateIDColumn]));
                }
                set {
                    this[this.tableState.StateIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal Latitude {
                get {
                    try {
                        // Same pattern as CountryID: a DBNull latitude becomes a
                        // StrongTypingException instead of a bare cast failure, so callers must
                        // avoid reading it when the value may be empty.
                        return ((decimal)(this[this.tableState.LatitudeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Latitude\' in table \'State\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableState.LatitudeColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
