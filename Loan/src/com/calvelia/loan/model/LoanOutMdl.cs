/*
 * Declares a model class that is empty, with no members of any kind.
 */
namespace com.calvelia.loan.model
{
    public class LoanOutMdl
    {
    }
}
