using System.CodeDom.Compiler;
namespace ExpressDialer.UnityWebService {
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void AutoSelectMemberCompletedEventHandler(
        object sender, AutoSelectMemberCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void AutoSelectMember_nonOscarCompletedEventHandler(
        object sender, AutoSelectMember_nonOscarCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void BatchSetMemberOptionsCompletedEventHandler(
        object sender, BatchSetMemberOptionsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Unity/")]
    public enum FacilityType {
        All = 0,        
        Hospital = 1,        
        Funeral = 2,        
        NursingHome = 3,
    }

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void GetFacilityDetailCompletedEventHandler(
        object sender, GetFacilityDetailCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void GetMemberDetailCompletedEventHandler(
        object sender, GetMemberDetailCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Unity/")]
    public enum MaintenanceScreens {
        Unknown = 0,        
        Account = 1,        
        SpecialListing = 2,        
        Products = 3,        
        Badges = 4,        
        ServiceArea = 5,        
        FacilityLink = 6,        
        FacilityAdd = 7,        
        SearchDisplay = 8,        
        HolidayCapacity = 9,        
        FloristLinkMarketing = 10,        
        DirectoryAd_Fees = 11,                
        ContentReport = 12,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Unity/")]
    public enum MemberOptions {        
        FirstChoice = 0,        
        Preferred = 1,        
        Standard = 2,        
        NotPreferred = 3,        
        Note = 4,        
        Unknown = 5,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Unity/")]
    public enum PreferredStatus {        
        FirstChoice = 0,        
        Preferred = 1,        
        Standard = 2,        
        NotPreferred = 3,        
        Unknown = 4,
    }

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void SetMemberOptionsCompletedEventHandler(
        object sender, SetMemberOptionsCompletedEventArgs e);

    

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_BatchMaintainMemberProductsCompletedEventHandler(
        object sender, Unity_BatchMaintainMemberProductsCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_FSGProductSearchCompletedEventHandler(
        object sender, Unity_FSGProductSearchCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_FacilitySearchCompletedEventHandler(
        object sender, Unity_FacilitySearchCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_GetAccountMemberCodesCompletedEventHandler(
        object sender, Unity_GetAccountMemberCodesCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_GetCitiesCompletedEventHandler(
        object sender, Unity_GetCitiesCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_GetCityDetailCompletedEventHandler(
        object sender, Unity_GetCityDetailCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_GetCityStateCompletedEventHandler(
        object sender, Unity_GetCityStateCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_GetClosestCityCompletedEventHandler(
        object sender, Unity_GetClosestCityCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_GetFSGCategoriesCompletedEventHandler(
        object sender, Unity_GetFSGCategoriesCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_GetFSGProductCodesCompletedEventHandler(
        object sender, Unity_GetFSGProductCodesCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_GetFSGProductDetailCompletedEventHandler(
        object sender, Unity_GetFSGProductDetailCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_GetFSGProductNamesCompletedEventHandler(
        object sender, Unity_GetFSGProductNamesCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_GetFacilityNameCompletedEventHandler(
        object sender, Unity_GetFacilityNameCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_GetFacilityTypeCompletedEventHandler(
        object sender, Unity_GetFacilityTypeCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_GetGeoLatLongCompletedEventHandler(
        object sender, Unity_GetGeoLatLongCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_GetLatitudeLongitudeCompletedEventHandler(
        object sender, Unity_GetLatitudeLongitudeCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_GetMemberDetailCompletedEventHandler(
        object sender, Unity_GetMemberDetailCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_GetMemberFacilitiesCompletedEventHandler(
        object sender, Unity_GetMemberFacilitiesCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_GetMemberMarketingPromotionalStatementsCompletedEventHandler(
        object sender, Unity_GetMemberMarketingPromotionalStatementsCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_GetMemberNoteCompletedEventHandler(
        object sender, Unity_GetMemberNoteCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_GetMemberPreferredStatusCountsCompletedEventHandler(
        object sender, Unity_GetMemberPreferredStatusCountsCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_GetMemberProductsCompletedEventHandler(
        object sender, Unity_GetMemberProductsCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_GetMemberSpecialListingCompletedEventHandler(
        object sender, Unity_GetMemberSpecialListingCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_GetProductListCompletedEventHandler(
        object sender, Unity_GetProductListCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_GetSlimCastTargetListCompletedEventHandler(
        object sender, Unity_GetSlimCastTargetListCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_GetStateCompletedEventHandler(
        object sender, Unity_GetStateCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_GetWorkQueueRequestStatusCompletedEventHandler(
        object sender, Unity_GetWorkQueueRequestStatusCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_GetZIPCodesCompletedEventHandler(
        object sender, Unity_GetZIPCodesCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_InsertWorkQueueRequestCompletedEventHandler(
        object sender, Unity_InsertWorkQueueRequestCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_MaintFacilityListCompletedEventHandler(
        object sender, Unity_MaintFacilityListCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_MaintMemberProductListCompletedEventHandler(
        object sender, Unity_MaintMemberProductListCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_MaintMemberServiceAreaListCompletedEventHandler(
        object sender, Unity_MaintMemberServiceAreaListCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_MemberSearchCompletedEventHandler(
        object sender, Unity_MemberSearchCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_MemberSearchFeaturedCompletedEventHandler(
        object sender, Unity_MemberSearchFeaturedCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_MemberSecondarySearchCompletedEventHandler(
        object sender, Unity_MemberSecondarySearchCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_SetMemberOptionsCompletedEventHandler(
        object sender, Unity_SetMemberOptionsCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_UpdateFloristLinkMarketingCompletedEventHandler(
        object sender, Unity_UpdateFloristLinkMarketingCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_UpdateMemberDirectoryAdCompletedEventHandler(
        object sender, Unity_UpdateMemberDirectoryAdCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_UpdateMemberLatitudeLongitudeCompletedEventHandler(
        object sender, Unity_UpdateMemberLatitudeLongitudeCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_UpdateMemberMapMarkerCompletedEventHandler(
        object sender, Unity_UpdateMemberMapMarkerCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void Unity_UpdateMemberNoteCompletedEventHandler(
        object sender, Unity_UpdateMemberNoteCompletedEventArgs e);
}
