/*
 * Fire-damper environment info that declares nothing beyond EnvironmentInfo.
 */
namespace Dorvolia.Dimensioning.Entities
{
    public class EnvironmentInfoFireDamper : EnvironmentInfo
    {
        public EnvironmentInfoFireDamper()
        {

        }
    }
}
