using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Dravitia.ProductData.GLDF.Schemas
{
    [GeneratedCode("Xsd2Code", "4.4.0.7")]
    [XmlType(AnonymousType = true)]
    public enum DescriptiveAttributesMarketingApplication
    {
        [XmlEnum("Interior: Traffic Zones")]
        InteriorTrafficZones,
        [XmlEnum("Interior: Traffic Zones: Corridors")]
        InteriorTrafficZonesCorridors,
        [XmlEnum("Interior: Traffic Zones: Staircases")]
        InteriorTrafficZonesStaircases,
        [XmlEnum("Interior: Traffic Zones: Loading Zones")]
        InteriorTrafficZonesLoadingZones,
        [XmlEnum("Interior: Traffic Zones: Cove Lighting / Cornices (Indoor)")]
        InteriorTrafficZonesCoveLightingCornicesIndoor,
        [XmlEnum("Interior: General Areas (Interior)")]
        InteriorGeneralAreasInterior,
        [XmlEnum("Interior: General Areas (Interior): Break Rooms")]
        InteriorGeneralAreasInteriorBreakRooms,
        [XmlEnum("Interior: General Areas (Interior): Reception Areas")]
        InteriorGeneralAreasInteriorReceptionAreas,
        [XmlEnum("Interior: Office")]
        InteriorOffice,
        [XmlEnum("Interior: Office: Office Desks")]
        InteriorOfficeOfficeDesks,
        [XmlEnum("Interior: Office: Group Offices")]
        InteriorOfficeGroupOffices,
        [XmlEnum("Interior: Office: Discussions")]
        InteriorOfficeDiscussions,
        [XmlEnum("Interior: Office: Archives")]
        InteriorOfficeArchives,
        [XmlEnum("Interior: Industry/Craft")]
        InteriorIndustryCraft,
        [XmlEnum("Interior: Industry/Craft: Industrial Workshops")]
        InteriorIndustryCraftIndustrialWorkshops,
        [XmlEnum("Interior: Industry/Craft: Warehouses")]
        InteriorIndustryCraftWarehouses,
        [XmlEnum("Interior: Industry/Craft: Cold Storage Facilities")]
        InteriorIndustryCraftColdStorageFacilities,
        [XmlEnum("Interior: Industry/Craft: Kitchens")]
        InteriorIndustryCraftKitchens,
        [XmlEnum("Interior: Industry/Craft: Assembly Work Stations")]
        InteriorIndustryCraftAssemblyWorkStations,
        [XmlEnum("Interior: Industry/Craft: Machine Illumination")]
        InteriorIndustryCraftMachineIllumination,
        [XmlEnum("Interior: Industry/Craft: Control Work Stations")]
        InteriorIndustryCraftControlWorkStations,
        [XmlEnum("Interior: Industry/Craft: Laboratories")]
        InteriorIndustryCraftLaboratories,
        [XmlEnum("Interior: Industry/Craft: Hangars")]
        InteriorIndustryCraftHangars,
        [XmlEnum("Interior: Shop Lighting")]
        InteriorShopLighting,
        [XmlEnum("Interior: Shop Lighting: Retail")]
        InteriorShopLightingRetail,
        [XmlEnum("Interior: Shop Lighting: Food")]
        InteriorShopLightingFood,
        [XmlEnum("Interior: Shop Lighting: Clothing")]
        InteriorShopLightingClothing,
        [XmlEnum("Interior: Shop Lighting: Display Windows")]
        InteriorShopLightingDisplayWindows,
        [XmlEnum("Interior: Shop Lighting: Halls")]
        InteriorShopLightingHalls,
        [XmlEnum("Interior: Shop Lighting: Great Halls")]
        InteriorShopLightingGreatHalls,
        [XmlEnum("Interior: Shop Lighting: Mirrors")]
        InteriorShopLightingMirrors,
        [XmlEnum("Interior: Public Areas")]
        InteriorPublicAreas,
        [XmlEnum("Interior: Public Areas: Restaurants")]
        InteriorPublicAreasRestaurants,
        [XmlEnum("Interior: Public Areas: Theatres")]
        InteriorPublicAreasTheatres,
        [XmlEnum("Interior: Public Areas: Railway Stations")]
        InteriorPublicAreasRailwayStations,
        [XmlEnum("Interior: Public Areas: Museums")]
        InteriorPublicAreasMuseums,
        [XmlEnum("Interior: Public Areas: Fairs")]
        InteriorPublicAreasFairs,
        [XmlEnum("Interior: Public Areas: Prisons")]
        InteriorPublicAreasPrisons,
        [XmlEnum("Interior: Public Areas: Canteens")]
        InteriorPublicAreasCanteens,
        [XmlEnum("Interior: Emergency Lighting")]
        InteriorEmergencyLighting,
        [XmlEnum("Interior: Emergency Lighting: Emergency Lighting")]
        InteriorEmergencyLightingEmergencyLighting,
        [XmlEnum("Interior: Emergency Lighting: Signal Lighting")]
        InteriorEmergencyLightingSignalLighting,
        [XmlEnum("Interior: Educational Facilities")]
        InteriorEducationalFacilities,
        [XmlEnum("Interior: Educational Facilities: Classrooms")]
        InteriorEducationalFacilitiesClassrooms,
        [XmlEnum("Interior: Educational Facilities: Libraries")]
        InteriorEducationalFacilitiesLibraries,
        [XmlEnum("Interior: Educational Facilities: Lounges")]
        InteriorEducationalFacilitiesLounges,
        [XmlEnum("Interior: Educational Facilities: Sports Halls")]
        InteriorEducationalFacilitiesSportsHalls,
        [XmlEnum("Interior: Private Areas")]
        InteriorPrivateAreas,
        [XmlEnum("Interior: Private Areas: Living Areas")]
        InteriorPrivateAreasLivingAreas,
        [XmlEnum("Interior: Private Areas: Baths")]
        InteriorPrivateAreasBaths,
        [XmlEnum("Interior: Private Areas: Kitchens")]
        InteriorPrivateAreasKitchens,
        [XmlEnum("Interior: Hospitals and Care Places")]
        InteriorHospitalsandCarePlaces,
        [XmlEnum("Interior: Hospitals and Care Places: Hospital Wards")]
        InteriorHospitalsandCarePlacesHospitalWards,
        [XmlEnum("Interior: Hospitals and Care Places: Health Care Patient Rooms")]
        InteriorHospitalsandCarePlacesHealthCarePatientRooms,
        [XmlEnum("Interior: Hospitals and Care Places: Health Care Clean Room Areas")]
        InteriorHospitalsandCarePlacesHealthCareCleanRoomAreas,
        [XmlEnum("Interior: Hospitals and Care Places: Health Care Examination Rooms")]
        InteriorHospitalsandCarePlacesHealthCareExaminationRooms,
        [XmlEnum("Interior: Hospitals and Care Places: Health Care Circulation Areas")]
        InteriorHospitalsandCarePlacesHealthCareCirculationAreas,
        [XmlEnum("Exterior: General Areas (Exterior)")]
        ExteriorGeneralAreasExterior,
        [XmlEnum("Exterior: General Areas (Exterior): Places")]
        ExteriorGeneralAreasExteriorPlaces,
        [XmlEnum("Exterior: General Areas (Exterior): Parks")]
        ExteriorGeneralAreasExteriorParks,
        [XmlEnum("Exterior: General Areas (Exterior): Underpasses")]
        ExteriorGeneralAreasExteriorUnderpasses,
        [XmlEnum("Exterior: General Areas (Exterior): (Outdoor) Stairs")]
        ExteriorGeneralAreasExteriorOutdoorStairs,
        [XmlEnum("Exterior: General Areas (Exterior): Platform-Roofs")]
        ExteriorGeneralAreasExteriorPlatformRoofs,
        [XmlEnum("Exterior: General Areas (Exterior): Parking Spaces (Indoor)")]
        ExteriorGeneralAreasExteriorParkingSpacesIndoor,
        [XmlEnum("Exterior: General Areas (Exterior): Outdoor Parkings")]
        ExteriorGeneralAreasExteriorOutdoorParkings,
        [XmlEnum("Exterior: General Areas (Exterior): Pools")]
        ExteriorGeneralAreasExteriorPools,
        [XmlEnum("Exterior: General Areas (Exterior): Fountains")]
        ExteriorGeneralAreasExteriorFountains,
        [XmlEnum("Exterior: Streets")]
        ExteriorStreets,
        [XmlEnum("Exterior: Streets: Motorways")]
        ExteriorStreetsMotorways,
        [XmlEnum("Exterior: Streets: Access Roads")]
        ExteriorStreetsAccessRoads,
        [XmlEnum("Exterior: Streets: Residential Areas")]
        ExteriorStreetsResidentialAreas,
        [XmlEnum("Exterior: Streets: Bicycle Paths")]
        ExteriorStreetsBicyclePaths,
        [XmlEnum("Exterior: Streets: Footpaths")]
        ExteriorStreetsFootpaths,
        [XmlEnum("Exterior: Streets: Petrol-Gas Stations")]
        ExteriorStreetsPetrolGasStations,
        [XmlEnum("Exterior: Streets: Tunnels")]
        ExteriorStreetsTunnels,
        [XmlEnum("Exterior: Sports Fields")]
        ExteriorSportsFields,
        [XmlEnum("Exterior: Sports Fields: Spotlightings")]
        ExteriorSportsFieldsSpotlightings,
        [XmlEnum("Exterior: Other")]
        ExteriorOther,
        [XmlEnum("Exterior: Other: Facades")]
        ExteriorOtherFacades,
    }
}
