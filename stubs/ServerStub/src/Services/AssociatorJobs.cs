// Stands in for the application server: members joining, being edited, promoted and leaving, and
// the share-capital account opened on a blank certificate.
using System;
using System.Collections.Generic;
using com.calvelia.associator.model;
using com.calvelia.core.model;

namespace ServerStub.Services
{
    public partial class AssociatorServlet
    {
        private const string MemberSelect = "SELECT a.personal_id, a.code, a.code AS associator_code, a.name, a.sex_code, c.name AS sex_name, a.is_initiator, "
            + "DATE_FORMAT(a.birthday, '%Y-%m-%d') AS birthday, a.address, a.address_id, d.name AS address_name, a.phone_no, "
            + "a.income, a.plantation, a.cultivation, a.introducer, a.introducer_code, a.memo, a.oper_code, a.oper_date, "
            + "(SELECT ab.account_no FROM account ab WHERE ab.personal_id = a.personal_id AND ab.type = 17 ORDER BY ab.Id LIMIT 1) AS account_no "
            + "FROM associator a LEFT JOIN const_info c ON c.Id = a.sex_code LEFT JOIN address d ON d.Id = a.address_id ";

        public List<AssociatorMdl> QueryAssociatorByIfInitiator(string connCode, bool isInitiator)
        {
            return Rows<AssociatorMdl>(MemberSelect + "WHERE a.isValid = 1 AND a.is_initiator = ?i ORDER BY a.code", "?i", isInitiator);
        }

        public AssociatorMdl GetAssociatorByPersonalId(string connCode, string personalId)
        {
            return Row<AssociatorMdl>(MemberSelect + "WHERE a.isValid = 1 AND a.personal_id = ?p", "?p", personalId);
        }

        public List<BindComboMdl> QueryBindComboAssociator(string connCode)
        {
            return Rows<BindComboMdl>("SELECT name AS text, code AS value FROM associator WHERE isValid = 1 ORDER BY code");
        }

        public int GetPersonalNum(string connCode, string personalId)
        {
            return Convert.ToInt32(Scalar("SELECT COUNT(*) FROM associator WHERE personal_id = ?p", "?p", personalId));
        }

        public string AddAssociatorWithAddressId(string connCode, string personalId, string name, int sexCode, bool isInitiator, string birthday,
            string address, string phoneNo, double income, string introducer, string introducerCode,
            double plantation, string cultivation, string memo, string operCode, bool isCompany, int addressId)
        {
            if (GetPersonalNum(connCode, personalId) > 0)
                return LendingBook.Result(-1, "该社员已经入社");
            return InTransaction(() =>
            {
                Execute("INSERT INTO seq (name, value) VALUES ('associator', LAST_INSERT_ID(1)) ON DUPLICATE KEY UPDATE value = LAST_INSERT_ID(value + 1)");
                string code = LastInsertId().ToString().PadLeft(6, '0');
                Execute("INSERT INTO associator (personal_id, code, name, sex_code, is_initiator, is_company, birthday, address, address_id, phone_no, income, "
                    + "plantation, cultivation, introducer, introducer_code, memo, oper_code, oper_date) VALUES "
                    + "(?p, ?code, ?n, ?s, ?i, ?c, ?b, ?a, ?aid, ?ph, ?inc, ?pl, ?cu, ?intr, ?ic, ?m, ?o, NOW())",
                    "?p", personalId, "?code", code, "?n", name, "?s", sexCode, "?i", isInitiator, "?c", isCompany, "?b", LendingBook.ParseDate(birthday),
                    "?a", address, "?aid", addressId, "?ph", phoneNo, "?inc", income, "?pl", plantation, "?cu", cultivation,
                    "?intr", introducer, "?ic", introducerCode, "?m", memo, "?o", operCode);
                return LendingBook.Result(1, code);
            });
        }

        public int UpdateOneAssociatorWithAddressId(string connCode, string name, string address, string phoneNo, double income,
            double plantation, string cultivation, string memo, string operCode, string personalId, int addressId)
        {
            int n = Execute("UPDATE associator SET name = ?n, address = ?a, phone_no = ?ph, income = ?inc, plantation = ?pl, cultivation = ?cu, memo = ?m, "
                + "oper_code = ?o, oper_date = NOW(), address_id = ?aid WHERE personal_id = ?p AND isValid = 1",
                "?n", name, "?a", address, "?ph", phoneNo, "?inc", income, "?pl", plantation, "?cu", cultivation, "?m", memo,
                "?o", operCode, "?aid", addressId, "?p", personalId);
            return n > 0 ? n : -1;
        }

        public int UpdateOneAssociatorInitState(string connCode, string personalId, string operCode, bool initState)
        {
            int n = Execute("UPDATE associator SET is_initiator = ?i, oper_code = ?o, oper_date = NOW() WHERE personal_id = ?p AND isValid = 1",
                "?i", initState, "?o", operCode, "?p", personalId);
            return n > 0 ? n : -1;
        }

        /// <summary>
        /// DelState counts the member's accounts still open.
        /// </summary>
        public AssociatorForDelMdl GetAssociatorForDelByPersonalId(string connCode, string personalId)
        {
            return Row<AssociatorForDelMdl>("SELECT a.name, a.code, (SELECT COUNT(*) FROM account ab WHERE ab.personal_id = a.personal_id) AS del_state "
                + "FROM associator a WHERE a.personal_id = ?p AND a.isValid = 1", "?p", personalId);
        }

        public int DisableOneAssociator(string connCode, string personalId)
        {
            if (Convert.ToInt32(Scalar("SELECT COUNT(*) FROM account WHERE personal_id = ?p", "?p", personalId)) > 0)
                return -1;
            int n = Execute("UPDATE associator SET isValid = 0, drop_time = NOW() WHERE personal_id = ?p AND isValid = 1", "?p", personalId);
            return n > 0 ? n : -1;
        }
    }
}
