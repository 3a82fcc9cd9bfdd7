/*
 * Names the products the shared setup can run as; it has one member.
 */
namespace Insight
{
    public enum Products
    {
        Detect3D
    }
}
