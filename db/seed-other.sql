-- Other business (015): rows the till, fixed-asset, remittance and voucher jobs need (Ids 7300-7399)
SET NAMES utf8mb4;
USE dawnbase;

-- the fixed-asset list opens depreciation and disposal for the chosen asset
INSERT INTO navigation (Id, p_id, text, function_code, employee_type_id, args) VALUES
  (7300, 2100, '固定资产列表', 'SomeBusiness.dll,SomeBusiness.Forms.DealFixedMaster', 1, NULL);

-- voucher states the voucher screens use beside 25 (voided) and 26 (issued to an operator)
INSERT IGNORE INTO const_info (Id, name, type) VALUES
  (23, '未使用', '凭证状态'),
  (24, '使用中', '凭证状态');

-- the co-op's card at the Agricultural Bank, where remittances arrive
INSERT INTO bank_account (card_no, second_subject_id, isValid, create_time) VALUES
  ('62284800017300', 302, 1, '2010-01-01 00:00:00');
