-- Menu rows of the report forms (Report.dll), for the administrator (employee_type_id 1).
-- Ids 3000-3999.
SET NAMES utf8mb4;
USE dawnbase;

INSERT INTO navigation (Id, p_id, text, function_code, employee_type_id, args) VALUES
  (3000, 0, '报表', NULL, 1, NULL),
  (3001, 3000, '日记账', 'Report.dll,Report.Forms.JournalReport', 1, NULL),
  (3002, 3000, '现金日记账', 'Report.dll,Report.Forms.CashJournalReport', 1, NULL),
  (3003, 3000, '银行日记账', 'Report.dll,Report.Forms.BankJournalReport', 1, NULL),
  (3004, 3000, '转账日记账', 'Report.dll,Report.Forms.MoveJournalReport', 1, NULL),
  (3005, 3000, '日记账首页', 'Report.dll,Report.Forms.JournalFirstReport', 1, NULL),
  (3006, 3000, '表外分户账', 'Report.dll,Report.Forms.OutJournalReport', 1, NULL),
  (3007, 3000, '表外日报表', 'Report.dll,Report.Forms.OutDayAccountReport', 1, NULL),
  (3008, 3000, '表外月报表', 'Report.dll,Report.Forms.OutMonthAccountReport', 1, NULL),
  (3009, 3000, '表外年报表', 'Report.dll,Report.Forms.OutYearAccountReport', 1, NULL),
  (3010, 3000, '活期存款报表', 'Report.dll,Report.Forms.DemandDepositReport', 1, NULL),
  (3011, 3000, '定期存款报表', 'Report.dll,Report.Forms.TimeDepositReport', 1, NULL),
  (3012, 3000, '发起股报表', 'Report.dll,Report.Forms.InitShareCapitalReport', 1, NULL),
  (3013, 3000, '普通股报表', 'Report.dll,Report.Forms.NormalShareCapitalReport', 1, NULL),
  (3014, 3000, '投放金报表', 'Report.dll,Report.Forms.LoanReport', 1, NULL),
  (3015, 3000, '客户列表', 'Report.dll,Report.Forms.AssociatorListReport', 1, NULL),
  (3016, 3000, '利润快照', 'Report.dll,Report.Forms.IncomePhoto', 1, NULL);
