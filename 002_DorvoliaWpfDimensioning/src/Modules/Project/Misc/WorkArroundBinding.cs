/*
 * A Binding subclass that adds no behavior; it only repeats the parameterless and path
 * constructors of Binding.
 */
using System.Windows.Data;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.Misc
{
    /*https://stackoverflow.com/questions/26744183/wpf-converter-value-returns-type-dependencyobject-instead-of-bound-value*/
    public class WorkArroundBinding : Binding
    {
        public WorkArroundBinding()
        {
        }

        public WorkArroundBinding(string path) : base(path)
        {
        }
    }
}
