-- Account (001) and Associator (002): menu rows for the member and account forms (Ids 4000-4999)
-- function_code is "<dll>,<class>"; args names the hidden buttons the form shows for that type
SET NAMES utf8mb4;
USE dawnbase;

INSERT INTO navigation (Id, p_id, text, function_code, employee_type_id, args) VALUES
  (4000, 0, '社员与账户', NULL, 1, NULL),
  (4001, 4000, '社员维护', 'Associator.dll,Associator.Forms.AssociatorMaster', 1, 'btnAddNew,btnRefresh,btnQuery,btnNewShareCapital,btnRepair,btnFirstPage,btnShareCorrect,toolStripSeparator4,btn0,btn1,btn3,btnDepositCorrect,del'),
  (4002, 4000, '社员退社', 'Associator.dll,Associator.Forms.DelAssociatorEditor', 1, NULL),
  (4003, 4000, '存折帐首打印', 'Account.dll,Account.Forms.DepositPageEditor', 1, NULL),
  (4004, 4000, '股金证帐首', 'Account.dll,Account.Forms.ShareCapitalPageEditor', 1, NULL),
  (4005, 4000, '重置密码', 'Account.dll,Account.Forms.ResetPassword', 1, NULL),
  (4006, 4000, '冻结活期', 'Account.dll,Account.Forms.BlockDeposit', 1, NULL),
  (4007, 4000, '冻结定期', 'Account.dll,Account.Forms.BlockTimeDeposit', 1, NULL),
  (4008, 4000, '冻结股金', 'Account.dll,Account.Forms.BlockShareCapital', 1, NULL),
  (4009, 4000, '解冻活期', 'Account.dll,Account.Forms.DefrostDeposit', 1, NULL),
  (4010, 4000, '解冻定期', 'Account.dll,Account.Forms.DefrostTimeDeposit', 1, NULL),
  (4011, 4000, '解冻股金', 'Account.dll,Account.Forms.DefrostShareCapital', 1, NULL),
  (4012, 4000, '销户', 'Account.dll,Account.Forms.CloseDeposit', 1, NULL),
  (4100, 0, '社员与账户', NULL, 2, NULL),
  (4101, 4100, '社员维护', 'Associator.dll,Associator.Forms.AssociatorMaster', 2, 'btnAddNew,btnRefresh,btnQuery,btnNewShareCapital,btnRepair,btnFirstPage,btnShareCorrect,toolStripSeparator4,btn0,btn1,btn3,btnDepositCorrect,del'),
  (4102, 4100, '存折帐首打印', 'Account.dll,Account.Forms.DepositPageEditor', 2, NULL),
  (4103, 4100, '股金证帐首', 'Account.dll,Account.Forms.ShareCapitalPageEditor', 2, NULL),
  (4104, 4100, '销户', 'Account.dll,Account.Forms.CloseDeposit', 2, NULL);
