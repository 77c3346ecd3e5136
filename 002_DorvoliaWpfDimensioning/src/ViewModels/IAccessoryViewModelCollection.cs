namespace Dorvolia.Wpf.Dimensioning.ViewModels
{
    /// <summary>
    /// The accessories of a product detail as the host's container hands them to the detail view
    /// models.
    /// </summary>
    public interface IAccessoryViewModelCollection
    {
    }
}
