/*
 * Holds one 41 record as plain get/set properties over private fields, with money amounts as
 * double and the create time as a string. GHQUtil parses CreateTime and converts InMoney and
 * OutMoney to decimal to build daily balances.
 */
namespace com.calvelia.deposit.model
{
    public class Deposit41Model
    {
	  /// <summary>
	  /// This backing field is shared by RecordId and the read-only iId, so setting RecordId
	  /// changes both.
	  /// </summary>
	  private int Id;
	  private string businessId;
	  private string accountNo;
	  private string abstractMemo;
	  private double inMoney;
	  private double outMoney;
	  private string introductionId;
	  /// <summary>
	  /// The create time is kept as text, so readers must parse it, as GHQUtil does with
	  /// Convert.ToDateTime.
	  /// </summary>
	  private string createTime;
	  private string createOperCode;
	  private bool isPrint;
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
	   public string BusinessId{
	     get{
		     return businessId;
	     } 
	     set {
		     businessId = value;
	     }
     }
	   public string AccountNo{
	     get{
		     return accountNo;
	     } 
	     set {
		     accountNo = value;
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
	   public string IntroductionId{
	     get{
		     return introductionId;
	     } 
	     set {
		     introductionId = value;
	     }
     }
	   public string CreateTime{
	     get{
		     return createTime;
	     } 
	     set {
		     createTime = value;
	     }
     }
	   public string CreateOperCode{
	     get{
		     return createOperCode;
	     } 
	     set {
		     createOperCode = value;
	     }
     }
	   public bool IsPrint{
	     get{
		     return isPrint;
	     } 
	     set {
		     isPrint = value;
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
	   /// <summary>
	   /// iId has only a getter and returns the same field as RecordId.
	   /// </summary>
	   public int iId{
	     get{
		     return Id;
	     }
     }
	}
}
