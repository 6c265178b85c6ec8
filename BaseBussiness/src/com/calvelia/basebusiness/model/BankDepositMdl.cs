/*
 * Declares a type with no members, so instances carry no data.
 */
namespace com.calvelia.basebusiness.model
{
    public class BankDepositMdl
    {
    }
}
