namespace ExpressDialer.UnityWebService {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class UnityDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class MemberListDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() 
			{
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
                this.columnDistance = new global::System.Data.DataColumn("Distance", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDistance);
                this.columnRecipAmount = new global::System.Data.DataColumn("RecipAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecipAmount);
                this.columnTotalRecordCount = new global::System.Data.DataColumn("TotalRecordCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalRecordCount);
                this.columnTF = new global::System.Data.DataColumn("TF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTF);
                this.columnFX = new global::System.Data.DataColumn("FX", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFX);
                this.columnHR = new global::System.Data.DataColumn("HR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHR);
                this.columnDS = new global::System.Data.DataColumn("DS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDS);
                this.columnPR = new global::System.Data.DataColumn("PR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPR);
                this.columnPQ = new global::System.Data.DataColumn("PQ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPQ);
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
                this.columnNote = new global::System.Data.DataColumn("Note", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNote);
                this.columnFirstChoiceCount = new global::System.Data.DataColumn("FirstChoiceCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstChoiceCount);
                this.columnSpecialListing = new global::System.Data.DataColumn("SpecialListing", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpecialListing);
                this.columnOnline = new global::System.Data.DataColumn("Online", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnline);
                this.columnCallForwarding = new global::System.Data.DataColumn("CallForwarding", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCallForwarding);
                this.columnAcceptFutureDeliveryDateOrders = new global::System.Data.DataColumn("AcceptFutureDeliveryDateOrders", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAcceptFutureDeliveryDateOrders);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnMemberCode}, true));
                this.columnMemberID.AutoIncrement = true;
                this.columnMemberID.AutoIncrementSeed = -1;
                this.columnMemberID.AutoIncrementStep = -1;
                this.columnMemberID.AllowDBNull = false;
                this.columnMemberID.ReadOnly = true;
                this.columnCityStateNumber.AllowDBNull = false;
                this.columnMemberCode.AllowDBNull = false;
                this.columnMemberCode.Unique = true;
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
                this.columnShareQualityStar.ReadOnly = true;
                this.columnShareQualityRating.ReadOnly = true;
                this.columnShareDeliveryConfirmationRate.ReadOnly = true;
                this.columnShareFirstChoice.ReadOnly = true;
                this.columnShareMarketingPromotionalStatement.ReadOnly = true;
                this.columnShareUpgradeOffer.ReadOnly = true;
                this.columnDistance.ReadOnly = true;
                this.columnRecipAmount.ReadOnly = true;
                this.columnTF.ReadOnly = true;
                this.columnTF.MaxLength = 500;
                this.columnFX.ReadOnly = true;
                this.columnFX.MaxLength = 500;
                this.columnHR.ReadOnly = true;
                this.columnHR.MaxLength = 500;
                this.columnDS.ReadOnly = true;
                this.columnDS.MaxLength = 500;
                this.columnPR.ReadOnly = true;
                this.columnPR.MaxLength = 500;
                this.columnPQ.ReadOnly = true;
                this.columnPQ.MaxLength = 500;
                this.columnUpgradeOffer.ReadOnly = true;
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
                this.columnNote.ReadOnly = true;
                this.columnNote.MaxLength = 28;
                this.columnFirstChoiceCount.ReadOnly = true;
                this.columnSpecialListing.ReadOnly = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public MemberListRow NewMemberListRow() {
                return ((MemberListRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MemberListRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(MemberListRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.MemberListRowChanged != null)) {
                    this.MemberListRowChanged(this, new MemberListRowChangeEvent(((MemberListRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.MemberListRowChanging != null)) {
                    this.MemberListRowChanging(this, new MemberListRowChangeEvent(((MemberListRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.MemberListRowDeleted != null)) {
                    this.MemberListRowDeleted(this, new MemberListRowChangeEvent(((MemberListRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.MemberListRowDeleting != null)) {
                    this.MemberListRowDeleting(this, new MemberListRowChangeEvent(((MemberListRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveMemberListRow(MemberListRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                UnityDataSet ds = new UnityDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "MemberListDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}

#pragma warning restore 1591
