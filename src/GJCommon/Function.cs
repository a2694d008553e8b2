/*
 * Declares a parameterless callback type with no return value.
 */
namespace GJCommon
{
    public delegate void Function();
}
