-- Menu rows of the settlement, accounting and administration forms (BaseBussiness.dll), for the
-- administrator (employee_type_id 1). Ids 1000-1999. args names the hidden buttons the form shows.
SET NAMES utf8mb4;
USE dawnbase;

INSERT INTO navigation (Id, p_id, text, function_code, employee_type_id, args) VALUES
  (1000, 0, '结算与账务', NULL, 1, NULL),
  (1001, 1000, '日结', 'BaseBussiness.dll,BaseBussiness.Forms.DaySettleEditor', 1, 'printNorm,xButton1'),
  (1002, 1000, '业务笔数', 'BaseBussiness.dll,BaseBussiness.Forms.BusinessNumMaster', 1, 'xButton4,xButton5,xButton6,xButton3,xButton7'),
  (1003, 1000, '日计表', 'BaseBussiness.dll,BaseBussiness.Forms.DayAccount', 1, 'xButton2'),
  (1004, 1000, '月计表', 'BaseBussiness.dll,BaseBussiness.Forms.MonthAccount', 1, 'xButton1'),
  (1005, 1000, '年计表', 'BaseBussiness.dll,BaseBussiness.Forms.YearAccount', 1, 'xButton1,xButton3'),
  (1006, 1000, '损益结转', 'BaseBussiness.dll,BaseBussiness.Forms.Deal', 1, 'xButton2'),
  (1007, 1000, '利润分配', 'BaseBussiness.dll,BaseBussiness.Forms.DispatchEditor', 1, NULL),
  (1008, 1000, '补亏', 'BaseBussiness.dll,BaseBussiness.Forms.Dispatch0Editor', 1, NULL),
  (1009, 1000, '科目间转账', 'BaseBussiness.dll,BaseBussiness.Forms.JournalAccountEditor', 1, NULL),
  (1010, 1000, '票据补打', 'BaseBussiness.dll,BaseBussiness.Forms.RePrintEditor', 1, NULL),
  (1011, 1000, '明细账', 'BaseBussiness.dll,BaseBussiness.Forms.DetailJournalMaster', 1, NULL),
  (1012, 1000, '总账', 'BaseBussiness.dll,BaseBussiness.Forms.SummaryJournalMaster', 1, NULL),
  (1013, 1000, '资产负债表(月)', 'BaseBussiness.dll,BaseBussiness.Forms.MonthBalanceSheet', 1, NULL),
  (1014, 1000, '资产负债表(年)', 'BaseBussiness.dll,BaseBussiness.Forms.YearBalanceSheet', 1, NULL),
  (1015, 1000, '收支表', 'BaseBussiness.dll,BaseBussiness.Forms.MonthIncomeAccount', 1, NULL),
  (1016, 1000, '打印记录', 'BaseBussiness.dll,BaseBussiness.Forms.LatePlayForm', 1, NULL),
  (1100, 0, '系统设置', NULL, 1, NULL),
  (1101, 1100, '利率设置', 'BaseBussiness.dll,BaseBussiness.Forms.InterestEditor', 1, NULL),
  (1102, 1100, '住址', 'BaseBussiness.dll,BaseBussiness.Forms.AddressMaster', 1, NULL),
  (1103, 1100, '一级科目', 'BaseBussiness.dll,BaseBussiness.Forms.FirstSubjectEditor', 1, NULL),
  (1104, 1100, '二级科目', 'BaseBussiness.dll,BaseBussiness.Forms.SecondSubjectEditor', 1, NULL),
  (1105, 1100, '投放金利息计算', 'BaseBussiness.dll,BaseBussiness.Forms.LoanUtil', 1, NULL),
  (1106, 1100, '股金利息计算', 'BaseBussiness.dll,BaseBussiness.Forms.ShareCapitalUtil', 1, NULL);
