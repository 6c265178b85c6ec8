/*
 * Carries only a 41 record's id, exposed as RecordId, and its in and out amounts as doubles, each
 * a plain get/set property.
 */
namespace com.calvelia.deposit.model
{
   public class _41ForRemainMdl
    {
	  private int Id;
	  private double inMoney;
	  private double outMoney;
       public int RecordId{
	     get{
		     return Id;
	     } 
	     set {
		     Id = value;
	     }
     }
	   public double InMoney{
	     get{
		     return inMoney;
	     } 
	     set {
		     inMoney = value;
	     }
     }
	   public double OutMoney{
	     get{
		     return outMoney;
	     } 
	     set {
		     outMoney = value;
	     }
     }
	}
}
