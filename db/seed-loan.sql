-- Loan (009) and loan/interest settlement (013): menu rows (Ids 8000-8999)
-- function_code is "<dll>,<class>"; args names the hidden buttons the form shows for that type
SET NAMES utf8mb4;
USE dawnbase;

INSERT INTO navigation (Id, p_id, text, function_code, employee_type_id, args) VALUES
  (8000, 0, '贷款', NULL, 1, NULL),
  (8001, 8000, '贷款授信--多担保人', 'Loan.dll,Loan.Forms.LoanPermissionNewEditor', 1, NULL),
  (8002, 8000, '投放金授信', 'Loan.dll,Loan.Forms.LoanPermissionEditor', 1, NULL),
  (8003, 8000, '放贷', 'Loan.dll,Loan.Forms.LoanDischarge', 1, NULL),
  (8004, 8000, '还贷', 'Loan.dll,Loan.Forms.LoanReturn', 1, NULL),
  (8005, 8000, '展期', 'Loan.dll,Loan.Forms.DateEditor', 1, NULL),
  (8006, 8000, '冲销投放金收回', 'Loan.dll,Loan.Forms.LoanOutRecycleEditor', 1, NULL),
  (8007, 8000, '投放金计提', 'SettleAccounts.dll,SettleAccounts.Forms.LoanPlanEditor', 1, NULL),
  (8008, 8000, '投放金扣息', 'SettleAccounts.dll,SettleAccounts.Forms.LoanCalculateEditor', 1, NULL),
  (8009, 8000, '投放金状态变更', 'SettleAccounts.dll,SettleAccounts.Forms.LoanStateMaster', 1, NULL),
  (8010, 8000, '计提投放金损失准备', 'SettleAccounts.dll,SettleAccounts.Forms.PlanLoseEditor', 1, NULL),
  (8100, 0, '结息', NULL, 1, NULL),
  (8101, 8100, '活期月末计提', 'SettleAccounts.dll,SettleAccounts.Forms.S141', 1, NULL),
  (8102, 8100, '活期季末结算', 'SettleAccounts.dll,SettleAccounts.Forms.S341', 1, NULL);
