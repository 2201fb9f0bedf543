namespace ExpressDialer.UnityWebService {
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("UnityDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class UnityDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class MemberDetail_OLDDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public MemberDetail_OLDRow AddMemberDetail_OLDRow(int CityStateNumber, string MemberCode, string ListType, string ShopName, string StreetAddress, string CityName, string StateCode, string CountryCode, string ZIPCode, decimal Latitude, decimal Longitude, string OwnersName, string Telephone, string TelephoneNote, string Platform, string ClosingDay, long MemberNoteID, string MemberNote, string SpecialListingTF, string SpecialListingFX, string SpecialListingHR, string SpecialListingDS, string SpecialListingPR, string SpecialListingPQ, string UpgradeOffer, int MemberStatusID, System.DateTime SuspendDate, System.DateTime ResumeDate, string CustomMapMarker, int BookAdTypeID, string BookAdType, decimal DeliveryCharge, bool DeliveryChargeException, decimal MinimumOrderAmount, bool MinimumOrderAmountException, int Division, int Territory, bool MercuryTerminal, bool CALBETECOnly, bool AllHolidayProductFlag, bool SundayDeliverySupplement, bool FleurinCode, bool FlowersAllHours, bool SendOnlyIndicator, bool ListingRedInkIndicator, bool ListingAdRedInkIndicator, bool ListAd, bool OpenAndDeliveringSundays, bool TollFreeMercury, bool DeliveryConfirmation, bool OrderLifeCycle, bool MasterFloristProgram, bool PremierFloristProgram, bool FeaturedFloristProgram, bool LocalFuneralHomeDelivery, bool LocalHospitalDelivery, bool LocalNursingHomeDelivery, bool QualityStar, decimal QualityRatingPercent, decimal DeliveryConfirmationRate, string FirstChoiceCount, bool ShareQualityStar, bool ShareQualityRating, bool ShareDeliveryConfirmationRate, bool ShareFirstChoice, bool ShareMarketingPromotionalStatement, bool ShareUpgradeOffer, decimal RecipAmount) {
                MemberDetail_OLDRow rowMemberDetail_OLDRow = ((MemberDetail_OLDRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        CityStateNumber,
                        MemberCode,
                        ListType,
                        ShopName,
                        StreetAddress,
                        CityName,
                        StateCode,
                        CountryCode,
                        ZIPCode,
                        Latitude,
                        Longitude,
                        OwnersName,
                        Telephone,
                        TelephoneNote,
                        Platform,
                        ClosingDay,
                        MemberNoteID,
                        MemberNote,
                        SpecialListingTF,
                        SpecialListingFX,
                        SpecialListingHR,
                        SpecialListingDS,
                        SpecialListingPR,
                        SpecialListingPQ,
                        UpgradeOffer,
                        MemberStatusID,
                        SuspendDate,
                        ResumeDate,
                        CustomMapMarker,
                        BookAdTypeID,
                        BookAdType,
                        DeliveryCharge,
                        DeliveryChargeException,
                        MinimumOrderAmount,
                        MinimumOrderAmountException,
                        Division,
                        Territory,
                        MercuryTerminal,
                        CALBETECOnly,
                        AllHolidayProductFlag,
                        SundayDeliverySupplement,
                        FleurinCode,
                        FlowersAllHours,
                        SendOnlyIndicator,
                        ListingRedInkIndicator,
                        ListingAdRedInkIndicator,
                        ListAd,
                        OpenAndDeliveringSundays,
                        TollFreeMercury,
                        DeliveryConfirmation,
                        OrderLifeCycle,
                        MasterFloristProgram,
                        PremierFloristProgram,
                        FeaturedFloristProgram,
                        LocalFuneralHomeDelivery,
                        LocalHospitalDelivery,
                        LocalNursingHomeDelivery,
                        QualityStar,
                        QualityRatingPercent,
                        DeliveryConfirmationRate,
                        FirstChoiceCount,
                        ShareQualityStar,
                        ShareQualityRating,
                        ShareDeliveryConfirmationRate,
                        ShareFirstChoice,
                        ShareMarketingPromotionalStatement,
                        ShareUpgradeOffer,
                        RecipAmount};
                rowMemberDetail_OLDRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowMemberDetail_OLDRow);
                return rowMemberDetail_OLDRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                MemberDetail_OLDDataTable cln = ((MemberDetail_OLDDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MemberDetail_OLDDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnMemberID = base.Columns["MemberID"];
                this.columnCityStateNumber = base.Columns["CityStateNumber"];
                this.columnMemberCode = base.Columns["MemberCode"];
                this.columnListType = base.Columns["ListType"];
                this.columnShopName = base.Columns["ShopName"];
                this.columnStreetAddress = base.Columns["StreetAddress"];
                this.columnCityName = base.Columns["CityName"];
                this.columnStateCode = base.Columns["StateCode"];
                this.columnCountryCode = base.Columns["CountryCode"];
                this.columnZIPCode = base.Columns["ZIPCode"];
                this.columnLatitude = base.Columns["Latitude"];
                this.columnLongitude = base.Columns["Longitude"];
                this.columnOwnersName = base.Columns["OwnersName"];
                this.columnTelephone = base.Columns["Telephone"];
                this.columnTelephoneNote = base.Columns["TelephoneNote"];
                this.columnPlatform = base.Columns["Platform"];
                this.columnClosingDay = base.Columns["ClosingDay"];
                this.columnMemberNoteID = base.Columns["MemberNoteID"];
                this.columnMemberNote = base.Columns["MemberNote"];
                this.columnSpecialListingTF = base.Columns["SpecialListingTF"];
                this.columnSpecialListingFX = base.Columns["SpecialListingFX"];
                this.columnSpecialListingHR = base.Columns["SpecialListingHR"];
                this.columnSpecialListingDS = base.Columns["SpecialListingDS"];
                this.columnSpecialListingPR = base.Columns["SpecialListingPR"];
                this.columnSpecialListingPQ = base.Columns["SpecialListingPQ"];
                this.columnUpgradeOffer = base.Columns["UpgradeOffer"];
                this.columnMemberStatusID = base.Columns["MemberStatusID"];
                this.columnSuspendDate = base.Columns["SuspendDate"];
                this.columnResumeDate = base.Columns["ResumeDate"];
                this.columnCustomMapMarker = base.Columns["CustomMapMarker"];
                this.columnBookAdTypeID = base.Columns["BookAdTypeID"];
                this.columnBookAdType = base.Columns["BookAdType"];
                this.columnDeliveryCharge = base.Columns["DeliveryCharge"];
                this.columnDeliveryChargeException = base.Columns["DeliveryChargeException"];
                this.columnMinimumOrderAmount = base.Columns["MinimumOrderAmount"];
                this.columnMinimumOrderAmountException = base.Columns["MinimumOrderAmountException"];
                this.columnDivision = base.Columns["Division"];
                this.columnTerritory = base.Columns["Territory"];
                this.columnMercuryTerminal = base.Columns["MercuryTerminal"];
                this.columnCALBETECOnly = base.Columns["CALBETECOnly"];
                this.columnAllHolidayProductFlag = base.Columns["AllHolidayProductFlag"];
                this.columnSundayDeliverySupplement = base.Columns["SundayDeliverySupplement"];
                this.columnFleurinCode = base.Columns["FleurinCode"];
                this.columnFlowersAllHours = base.Columns["FlowersAllHours"];
                this.columnSendOnlyIndicator = base.Columns["SendOnlyIndicator"];
                this.columnListingRedInkIndicator = base.Columns["ListingRedInkIndicator"];
                this.columnListingAdRedInkIndicator = base.Columns["ListingAdRedInkIndicator"];
                this.columnListAd = base.Columns["ListAd"];
                this.columnOpenAndDeliveringSundays = base.Columns["OpenAndDeliveringSundays"];
                this.columnTollFreeMercury = base.Columns["TollFreeMercury"];
                this.columnDeliveryConfirmation = base.Columns["DeliveryConfirmation"];
                this.columnOrderLifeCycle = base.Columns["OrderLifeCycle"];
                this.columnMasterFloristProgram = base.Columns["MasterFloristProgram"];
                this.columnPremierFloristProgram = base.Columns["PremierFloristProgram"];
                this.columnFeaturedFloristProgram = base.Columns["FeaturedFloristProgram"];
                this.columnLocalFuneralHomeDelivery = base.Columns["LocalFuneralHomeDelivery"];
                this.columnLocalHospitalDelivery = base.Columns["LocalHospitalDelivery"];
                this.columnLocalNursingHomeDelivery = base.Columns["LocalNursingHomeDelivery"];
                this.columnQualityStar = base.Columns["QualityStar"];
                this.columnQualityRatingPercent = base.Columns["QualityRatingPercent"];
                this.columnDeliveryConfirmationRate = base.Columns["DeliveryConfirmationRate"];
                this.columnFirstChoiceCount = base.Columns["FirstChoiceCount"];
                this.columnShareQualityStar = base.Columns["ShareQualityStar"];
                this.columnShareQualityRating = base.Columns["ShareQualityRating"];
                this.columnShareDeliveryConfirmationRate = base.Columns["ShareDeliveryConfirmationRate"];
                this.columnShareFirstChoice = base.Columns["ShareFirstChoice"];
                this.columnShareMarketingPromotionalStatement = base.Columns["ShareMarketingPromotionalStatement"];
                this.columnShareUpgradeOffer = base.Columns["ShareUpgradeOffer"];
                this.columnRecipAmount = base.Columns["RecipAmount"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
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
                this.columnMemberStatusID = new global::System.Data.DataColumn("MemberStatusID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemberStatusID);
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
                this.columnMemberID.AutoIncrement = true;
                this.columnMemberID.AutoIncrementSeed = -1;
                this.columnMemberID.AutoIncrementStep = -1;
                this.columnMemberID.AllowDBNull = false;
                this.columnMemberID.ReadOnly = true;
                this.columnCityStateNumber.AllowDBNull = false;
                this.columnMemberCode.AllowDBNull = false;
                this.columnMemberCode.MaxLength = 50;
                this.columnListType.AllowDBNull = false;
                this.columnListType.MaxLength = 1;
                this.columnShopName.AllowDBNull = false;
                this.columnShopName.MaxLength = 50;
                this.columnStreetAddress.AllowDBNull = false;
                this.columnStreetAddress.MaxLength = 50;
                this.columnCityName.AllowDBNull = false;
                this.columnCityName.MaxLength = 50;
                this.columnStateCode.AllowDBNull = false;
                this.columnStateCode.MaxLength = 2;
                this.columnCountryCode.AllowDBNull = false;
                this.columnCountryCode.MaxLength = 10;
                this.columnZIPCode.AllowDBNull = false;
                this.columnZIPCode.MaxLength = 20;
                this.columnLatitude.ReadOnly = true;
                this.columnLongitude.ReadOnly = true;
                this.columnOwnersName.AllowDBNull = false;
                this.columnOwnersName.MaxLength = 50;
                this.columnTelephone.ReadOnly = true;
                this.columnTelephone.MaxLength = 20;
                this.columnTelephoneNote.AllowDBNull = false;
                this.columnTelephoneNote.MaxLength = 10;
                this.columnPlatform.ReadOnly = true;
                this.columnPlatform.MaxLength = 50;
                this.columnClosingDay.AllowDBNull = false;
                this.columnClosingDay.MaxLength = 2;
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
                this.columnUpgradeOffer.MaxLength = 600;
                this.columnMemberStatusID.ReadOnly = true;
                this.columnSuspendDate.ReadOnly = true;
                this.columnResumeDate.ReadOnly = true;
                this.columnCustomMapMarker.ReadOnly = true;
                this.columnCustomMapMarker.MaxLength = 100;
                this.columnBookAdTypeID.ReadOnly = true;
                this.columnBookAdType.ReadOnly = true;
                this.columnBookAdType.MaxLength = 2;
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
                this.columnLocalFuneralHomeDelivery.ReadOnly = true;
                this.columnLocalHospitalDelivery.ReadOnly = true;
                this.columnLocalNursingHomeDelivery.ReadOnly = true;
                this.columnQualityStar.AllowDBNull = false;
                this.columnQualityRatingPercent.AllowDBNull = false;
                this.columnDeliveryConfirmationRate.AllowDBNull = false;
                this.columnFirstChoiceCount.ReadOnly = true;
                this.columnFirstChoiceCount.MaxLength = 1024;
                this.columnShareQualityStar.ReadOnly = true;
                this.columnShareQualityRating.ReadOnly = true;
                this.columnShareDeliveryConfirmationRate.ReadOnly = true;
                this.columnShareFirstChoice.ReadOnly = true;
                this.columnShareMarketingPromotionalStatement.ReadOnly = true;
                this.columnShareUpgradeOffer.ReadOnly = true;
                this.columnRecipAmount.ReadOnly = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public MemberDetail_OLDRow NewMemberDetail_OLDRow() {
                return ((MemberDetail_OLDRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MemberDetail_OLDRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(MemberDetail_OLDRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.MemberDetail_OLDRowChanged != null)) {
                    this.MemberDetail_OLDRowChanged(this, new MemberDetail_OLDRowChangeEvent(((MemberDetail_OLDRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.MemberDetail_OLDRowChanging != null)) {
                    this.MemberDetail_OLDRowChanging(this, new MemberDetail_OLDRowChangeEvent(((MemberDetail_OLDRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.MemberDetail_OLDRowDeleted != null)) {
                    this.MemberDetail_OLDRowDeleted(this, new MemberDetail_OLDRowChangeEvent(((MemberDetail_OLDRow)(e.Row)), e.Action));
                }
            }
        }
    }
}
