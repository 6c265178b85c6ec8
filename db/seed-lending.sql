-- Bank deposits and lending (015): the co-op's own bank cards (first subject 8), a lending
-- counterparty, and the menu row for closing a bank card (Ids 7200-7299).
SET NAMES utf8mb4;
USE dawnbase;

INSERT INTO bank_account (card_no, second_subject_id, isValid, create_time) VALUES
  ('62284800000001', 302, 1, '2010-01-01 00:00:00'),
  ('62215800000001', 303, 1, '2010-01-01 00:00:00');

INSERT INTO bank_lending_account (name, address) VALUES
  ('农村信用合作联社营业部', '青山镇中心街1号');

INSERT INTO navigation (Id, p_id, text, function_code, employee_type_id, args) VALUES
  (7200, 2000, '银行存款销户', 'SomeBusiness.dll,SomeBusiness.Forms.BankDepositAccountDelEditor', 1, NULL);
