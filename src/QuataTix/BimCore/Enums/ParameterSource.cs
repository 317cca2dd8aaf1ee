/*
 * A one-value enumeration, so Project is every field's default.
 */
namespace QuataTix.BimCore.Enums
{
    public enum ParameterSource
    {
        Project
    }
}
