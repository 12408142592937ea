/*
 * Lists the codes an argument parse can end with; OK is the default, zero.
 */
namespace ArgumentMarshalerLib
{
    public enum ErrorCode
    {
        OK,
        UNEXPECTED_ARGUMENT,
        MISSING,
        INVALID,
        INVALID_PARAMETER,
        INVALID_ARGUMENT_NAME,
        REFLECTION,
        GLOBAL,
        INVALID_SCHEMA
    }
}
