/*
 * Declares an empty class that has no fields, methods or behavior.
 */
namespace SomeBusiness.Ctrl
{
    public class OutOfTableCtrl
    {
    }
}
