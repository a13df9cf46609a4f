/*
 * Declares WellDeploy, an empty class with no members and no table mapping attribute.
 */
namespace WorkData.Entity
{
    public class WellDeploy
    {
    }
}
