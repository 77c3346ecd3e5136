using System.Linq;
using AutoMapper;
using Newtonsoft.Json;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

namespace Dorvolia.Wpf.Dimensioning;

/// <summary>
/// The maps the modules' IMapper calls need. The host builds that IMapper and finds this profile
/// by scanning the module's assembly, as it finds DimensioningContextMappingModule.
/// </summary>
public class DimensioningMappingProfile : Profile
{
    public DimensioningMappingProfile()
    {
        // A module copies a new filter into the filter it holds, never swapping the object. The
        // environment is copied on its own into the environment held, so here it is left alone.
        CreateMap<SilencerFilter, SilencerFilter>().ForMember(x => x.EnvironmentInfo, o => o.Ignore());
        CreateMap<AirOutletFilter, AirOutletFilter>().ForMember(x => x.EnvironmentInfo, o => o.Ignore());
        CreateMap<FireDamperFilter, FireDamperFilter>().ForMember(x => x.EnvironmentInfo, o => o.Ignore());
        CreateMap<LouvreDamperFilter, LouvreDamperFilter>().ForMember(x => x.EnvironmentInfo, o => o.Ignore());
        CreateMap<AirFlowControllerFilter, AirFlowControllerFilter>().ForMember(x => x.EnvironmentInfo, o => o.Ignore());
        CreateMap<DorvoliaNetFilter, DorvoliaNetFilter>();
        CreateMap<EnvironmentInfoSilencer, EnvironmentInfoSilencer>();
        CreateMap<EnvironmentInfoAirOutlet, EnvironmentInfoAirOutlet>();
        CreateMap<EnvironmentInfoFireDamper, EnvironmentInfoFireDamper>();
        CreateMap<EnvironmentInfoLouvreDamper, EnvironmentInfoLouvreDamper>();
        CreateMap<EnvironmentInfoAirFlowController, EnvironmentInfoAirFlowController>();

        // A product, an accessory or a DorvoliaNet entry becomes a project position, or is copied
        // back into the position it was opened from. Only the product's own data is written;
        // the position's place in the tree, its id and its user entries stay. The position number
        // is taken only once the product has one.
        CreateMap<ProductInstance, ProjectPositionEntity>()
            .ForMember(x => x.ProductKey, o => o.MapFrom(s => s.ProductClass.Name))
            .ForMember(x => x.ProductName, o => o.MapFrom(s => s.MetaProperties.ProductName))
            .ForMember(x => x.Caption, o => o.MapFrom(s => s.MetaProperties.Caption))
            .ForMember(x => x.Description, o => o.MapFrom(s => s.MetaProperties.LongDescription))
            .ForMember(x => x.OrderNr, o => o.MapFrom(s => s.MetaProperties.OrderKey))
            .ForMember(x => x.TgaNr, o => o.MapFrom(s => s.MetaProperties.TgaNumber))
            .ForMember(x => x.VdiPage, o => o.MapFrom(s => s.MetaProperties.VdiSheetNr))
            .ForMember(x => x.Count, o => o.MapFrom(s => s.MetaProperties.CountOfInstances))
            .ForMember(x => x.SearchModuleContext, o => o.MapFrom(s => s.ModuleContext))
            .ForMember(x => x.TypeName, o => o.MapFrom(s => s.GetType().Name))
            .ForMember(x => x.Properties, o => o.MapFrom(s => SerializeProperties(s)))
            .ForMember(x => x.PositionNr, o =>
            {
                o.Condition(s => !string.IsNullOrEmpty(s.GeneralPositionInfo?.PositionNumber));
                o.MapFrom(s => s.GeneralPositionInfo.PositionNumber);
            });
    }

    /// <summary>
    /// The product's property values as JSON, property id to value, for the properties of its
    /// product class that the product holds a value for.
    /// </summary>
    private static string SerializeProperties(ProductInstance productInstance)
    {
        if (productInstance.ProductClass?.Properties == null)
        {
            return null;
        }

        var values = productInstance.ProductClass.Properties
            .Where(property => productInstance.ContainsKey(property.Id))
            .ToDictionary(property => property.Id, property => productInstance[property.Id]?.UntypedValue);
        return JsonConvert.SerializeObject(values);
    }
}
