// Stands in for the application server: the state of a member's account — frozen and unfrozen,
// a lost passbook, certificate or time-deposit slip replaced by a new one, a demand account closed.
using System;
using System.Collections.Generic;
using com.calvelia.account.model;
using com.calvelia.core.model;
using com.calvelia.deposit.model;

namespace ServerStub.Services
{
    public partial class AccountServlet : Servlet
    {
        private const string Lost42 = "SELECT d.Id, d.business_id, d.account_no, ab.card_no, d.abstract AS abstract_memo, d.in_money, d.out_money, "
            + "d.in_money - d.out_money AS in_remain, d.introduction_id, DATE_FORMAT(d.create_time, '%Y-%m-%d %H:%i:%s') AS create_time, d.create_oper_code, "
            + "DATE_FORMAT(d.start_time, '%Y-%m-%d') AS start_time, DATE_FORMAT(d.complete_time, '%Y-%m-%d') AS complete_time, d.isComplete, d.interest, "
            + "d.how_long_name, d.total_days, d.should_interest, d.isContinueAllowed, d.isContinue, d.isHasOne, d.isPrint, d.event_id, d.business_no, d.isInterest "
            + "FROM `42` d JOIN account ab ON ab.account_no = d.account_no AND ab.type = 91 WHERE d.isComplete = 0 ";

        /// <summary>
        /// Freezes a valid account of the type; -1 when there is none or it is frozen already.
        /// </summary>
        public int BlockAccount(string connCode, string accountNo, int type, string operCode)
        {
            return Execute("UPDATE account_base SET is_block = 1 WHERE account_no = ?a AND type = ?t AND isValid = 1 AND is_block = 0", "?a", accountNo, "?t", type) > 0 ? 1 : -1;
        }

        public int DefrostAccount(string connCode, string accountNo, int type, string operCode)
        {
            return Execute("UPDATE account_base SET is_block = 0 WHERE account_no = ?a AND type = ?t AND isValid = 1 AND is_block = 1", "?a", accountNo, "?t", type) > 0 ? 1 : -1;
        }

        /// <summary>
        /// The frozen account of the type on this card, or null.
        /// </summary>
        public AccountMdl GetBlockAccountByCardNo(string connCode, string cardNo, int type)
        {
            return Row<AccountMdl>("SELECT Id AS iId, account_no, card_no, DATE_FORMAT(create_time, '%Y-%m-%d %H:%i:%s') AS create_time, personal_id, type "
                + "FROM account WHERE card_no = ?c AND type = ?t AND is_block = 1 ORDER BY Id DESC LIMIT 1", "?c", cardNo, "?t", type);
        }

        public double Get41Remain(string connCode, string accountNo)
        {
            return Convert.ToDouble(Scalar("SELECT IFNULL(SUM(in_money - out_money), 0) FROM `41` WHERE account_no = ?a", "?a", accountNo));
        }

        /// <summary>
        /// Closes a demand account whose interest is settled and whose balance is 0, and voids its
        /// passbook; -1 otherwise.
        /// </summary>
        public int CloseAccount(string connCode, string accountNo, string cardNo, int type, string operCode)
        {
            return InTransaction(() =>
            {
                object clear = Scalar("SELECT is_clear FROM account WHERE account_no = ?a AND card_no = ?c AND type = ?t FOR UPDATE", "?a", accountNo, "?c", cardNo, "?t", type);
                if (clear == null || !Convert.ToBoolean(clear) || Get41Remain(connCode, accountNo) != 0)
                    return -1;
                Execute("UPDATE account_base SET isValid = 0 WHERE account_no = ?a AND type = ?t AND isValid = 1", "?a", accountNo, "?t", type);
                Execute("UPDATE voucher SET state = 29 WHERE code = ?c", "?c", cardNo);
                return 1;
            });
        }

        public List<BindComboMdl> DepositQueryBandAccountNo(string connCode, string personalId)
        {
            return Rows<BindComboMdl>("SELECT account_no AS text, account_no AS value FROM account WHERE personal_id = ?p AND type = 18 ORDER BY Id", "?p", personalId);
        }

        public List<BindComboMdl> ShareCapitalQueryBandAccountNo(string connCode, string personalId)
        {
            return Rows<BindComboMdl>("SELECT account_no AS text, account_no AS value FROM account WHERE personal_id = ?p AND type = 17 ORDER BY Id", "?p", personalId);
        }

        /// <summary>
        /// Open time deposits of the member's slips.
        /// </summary>
        public List<_42ForLostMdl> Get42ForSelectLose(string connCode, string personalId)
        {
            return Rows<_42ForLostMdl>(Lost42 + "AND ab.personal_id = ?p ORDER BY d.Id", "?p", personalId);
        }

        public _42ForLostMdl Get42LostByNotCompletedAndAccountNo(string connCode, string accountno)
        {
            return Row<_42ForLostMdl>(Lost42 + "AND d.account_no = ?a ORDER BY d.Id DESC LIMIT 1", "?a", accountno);
        }

        /// <summary>
        /// A lost time-deposit slip: the account moves from slip pageNo to the operator's blank
        /// slip newPageNo with the new password.
        /// </summary>
        public int DealLost42(string connCode, string operCode, string accountNo, string pageNo, string newPageNo, string password, string personalId)
        {
            return Recard(accountNo, 91, personalId, pageNo, newPageNo, operCode, operCode, password, null);
        }

        /// <summary>
        /// Binds the account to the blank voucher newCode the operator holds (state 26 → 27 with
        /// holder and password), marks the old one lost (28) and, when lines is given, makes the
        /// account's lines unprinted so the new medium gets them all. -1 when the account (on
        /// oldCode, if given) or the blank voucher is not there.
        /// </summary>
        internal int Recard(string accountNo, int type, string personalId, string oldCode, string newCode, string getOperCode, string useOperCode, string password, string lines)
        {
            return InTransaction(() =>
            {
                object card = Scalar("SELECT card_no FROM account WHERE account_no = ?a AND type = ?t AND personal_id = ?p FOR UPDATE", "?a", accountNo, "?t", type, "?p", personalId);
                if (card == null || (oldCode != null && !oldCode.Equals(card)))
                    return -1;
                if (Execute("UPDATE voucher SET state = 27, use_time = NOW(), use_personal_id = ?p, use_oper_code = ?u, use_password = ?w, print_num = 0 "
                    + "WHERE code = ?c AND kind = ?t AND state = 26 AND get_oper_code = ?g", "?p", personalId, "?u", useOperCode, "?w", password,
                    "?c", newCode, "?t", type, "?g", getOperCode) != 1)
                    return -1;
                Execute("UPDATE voucher SET state = 28 WHERE code = ?c", "?c", card);
                Execute("UPDATE account_base SET card_no = ?c WHERE account_no = ?a AND type = ?t AND isValid = 1", "?c", newCode, "?a", accountNo, "?t", type);
                if (lines != null)
                    Execute("UPDATE `" + lines + "` SET isPrint = 0 WHERE account_no = ?a", "?a", accountNo);
                return 1;
            });
        }
    }
}
