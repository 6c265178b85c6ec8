/*
 * Holds one record of the 42 data as plain get/set properties whose names mirror the columns Add42
 * inserts. It adds completion, continuation, print, event and interest flags. Money and rate
 * values are double and every time is a string, so consumers must convert them. InRemain is the
 * only computed member.
 */
using System;

namespace com.calvelia.deposit.model
{
   public class Deposit42Model
    {
	  /// <summary>
	  /// id is exposed as Id. Setters do no validation, so any combination of values can be stored.
	  /// </summary>
	  private int id;
	  private string businessId;
	  private string accountNo;
	  private string abstractMemo;
	  private double inMoney;
	  private double outMoney;
	  private string introductionId;
	  /// <summary>
	  /// The create, start and complete times are held as strings and are never parsed here.
	  /// </summary>
	  private string createTime;
	  private string createOperCode;
	  private string startTime;
	  private string completeTime;
	  /// <summary>
	  /// Named like the isComplete column that UpdateInterestStateCompleted sets and
	  /// QueryNotCompletedBusiness filters on; this class only stores the value.
	  /// </summary>
	  private bool isComplete;
	  private double interest;
	  private string howLongName;
	  private int totalDays;
	  private double shouldInterest;
	  private bool isContinueAllowed;
	  private bool isContinue;
      /// <summary>
      /// Named like the isHasOne column that Add42 writes.
      /// </summary>
      private bool isHasOne;
	  private bool isPrint;
	  private int eventId;
	  private string businessNo;
	  private bool isInterest;
       public int Id{
	     get{
		     return id;
	     } 
	     set {
		     id = value;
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
	   public string StartTime{
	     get{
		     return startTime;
	     } 
	     set {
		     startTime = value;
	     }
     }
	   public string CompleteTime{
	     get{
		     return completeTime;
	     } 
	     set {
		     completeTime = value;
	     }
     }
	   public bool IsComplete{
	     get{
		     return isComplete;
	     } 
	     set {
		     isComplete = value;
	     }
     }
	   public double Interest{
	     get{
		     return interest;
	     } 
	     set {
		     interest = value;
	     }
     }
	   public string HowLongName{
	     get{
		     return howLongName;
	     } 
	     set {
		     howLongName = value;
	     }
     }
	   public int TotalDays{
	     get{
		     return totalDays;
	     } 
	     set {
		     totalDays = value;
	     }
     }
	   public double ShouldInterest{
	     get{
		     return shouldInterest;
	     } 
	     set {
		     shouldInterest = value;
	     }
     }
	   public bool IsContinueAllowed{
	     get{
		     return isContinueAllowed;
	     } 
	     set {
		     isContinueAllowed = value;
	     }
     }
	   public bool IsContinue{
	     get{
		     return isContinue;
	     } 
	     set {
		     isContinue = value;
	     }
     }
       public bool IsHasOne{
           get
           {
               return isHasOne;
           }
           set
           {
               isHasOne = value;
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
	   public int EventId{
	     get{
		     return eventId;
	     } 
	     set {
		     eventId = value;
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
	   public bool IsInterest{
	     get{
		     return isInterest;
	     } 
	     set {
		     isInterest = value;
	     }
     }

        /// <summary>
        /// Gives the net amount, in minus out, recomputed in decimal on each read: InMoney 1000.5
        /// and OutMoney 200 give 800.5. Each double goes through Convert.ToDecimal, which keeps at
        /// most 15 significant digits.
        /// </summary>
        public Decimal InRemain
        {
            get
            {
                return Convert.ToDecimal(InMoney) - Convert.ToDecimal(OutMoney);
            }
        }
	}
}
