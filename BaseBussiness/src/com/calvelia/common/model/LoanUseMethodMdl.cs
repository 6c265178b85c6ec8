/*
 * Declares an empty model class with no members or behavior.
 */
namespace com.calvelia.common.model
{
    public class LoanUseMethodMdl
    {
    }
}
