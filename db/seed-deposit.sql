-- Deposit (005): menu rows for the demand and time deposit forms (Ids 6000-6999)
-- function_code is "<dll>,<class>"; args names the hidden buttons the form shows for that type
SET NAMES utf8mb4;
USE dawnbase;

INSERT INTO navigation (Id, p_id, text, function_code, employee_type_id, args) VALUES
  (6000, 0, '存款', NULL, 1, NULL),
  (6001, 6000, '活期存入', 'Deposit.dll,Deposit.Forms.CurrentDepositForm', 1, NULL),
  (6002, 6000, '活期支取', 'Deposit.dll,Deposit.Forms.DemandWithdrawForm', 1, NULL),
  (6003, 6000, '活期账户', 'Deposit.dll,Deposit.Forms.DepositAccountForm', 1, 'toolStripButton1,btnIn,btnOut,btnClear'),
  (6004, 6000, '定期存款', 'Deposit.dll,Deposit.Forms.DepositListForm', 1, 'btnIn,btnOut'),
  (6005, 6000, '存折挂失', 'Deposit.dll,Deposit.Forms.LoseDepositEditor', 1, NULL),
  (6006, 6000, '整存整取存入', 'Deposit.dll,Deposit.Forms.DepositInForm', 1, NULL),
  (6100, 0, '存款', NULL, 2, NULL),
  (6101, 6100, '活期存入', 'Deposit.dll,Deposit.Forms.CurrentDepositForm', 2, NULL),
  (6102, 6100, '活期支取', 'Deposit.dll,Deposit.Forms.DemandWithdrawForm', 2, NULL),
  (6103, 6100, '活期账户', 'Deposit.dll,Deposit.Forms.DepositAccountForm', 2, 'toolStripButton1,btnIn,btnOut,btnClear'),
  (6104, 6100, '定期存款', 'Deposit.dll,Deposit.Forms.DepositListForm', 2, 'btnIn,btnOut'),
  (6105, 6100, '存折挂失', 'Deposit.dll,Deposit.Forms.LoseDepositEditor', 2, NULL),
  (6106, 6100, '整存整取存入', 'Deposit.dll,Deposit.Forms.DepositInForm', 2, NULL);
