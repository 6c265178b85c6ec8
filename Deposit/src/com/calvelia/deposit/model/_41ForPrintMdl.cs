/*
 * Carries one 41 record shaped for printing: the record id, the operation date as text, the
 * abstract, in and out amounts as double, the business number and the operator name. Each is a
 * plain get/set property with no logic.
 */
namespace com.calvelia.deposit.model
{
   public class _41ForPrintMdl
    {
	  /// <summary>
	  /// This field is exposed only through RecordId.
	  /// </summary>
	  private int Id;
	  private string operDate;
	  private string abstractMemo;
	  private double inMoney;
	  private double outMoney;
	  private string businessNo;
	  private string operName;
       public int RecordId{
	     get{
		     return Id;
	     } 
	     set {
		     Id = value;
	     }
     }
	   public string OperDate{
	     get{
		     return operDate;
	     } 
	     set {
		     operDate = value;
	     }
     }
	   public string AbstractMemo{
	     get{
		     return abstractMemo;
	     } 
	     set {
		     abstractMemo = value;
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
	   public string BusinessNo{
	     get{
		     return businessNo;
	     } 
	     set {
		     businessNo = value;
	     }
     }
	   public string OperName{
	     get{
		     return operName;
	     } 
	     set {
		     operName = value;
	     }
     }
	}
}
