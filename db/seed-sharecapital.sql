-- ShareCapital (014): menu rows of the share capital forms (ShareCapital.dll), for the
-- administrator (employee_type_id 1). Ids 5000-5999. args names the hidden buttons the form shows.
SET NAMES utf8mb4;
USE dawnbase;

INSERT INTO navigation (Id, p_id, text, function_code, employee_type_id, args) VALUES
  (5000, 0, '股金', NULL, 1, NULL),
  (5001, 5000, '股金存入', 'ShareCapital.dll,ShareCapital.Forms.ShareCapitalEditor', 1, 'dtr'),
  (5002, 5000, '退股支取', 'ShareCapital.dll,ShareCapital.Forms.ShareCapital0Editor', 1, NULL),
  (5003, 5000, '分红支取', 'ShareCapital.dll,ShareCapital.Forms.DispatchEditor', 1, NULL),
  (5004, 5000, '注册资本登记', 'ShareCapital.dll,ShareCapital.Forms.RegistCapitalEditor', 1, NULL),
  (5005, 5000, '注册资本', 'ShareCapital.dll,ShareCapital.Forms.RegistCapitalMaster', 1, NULL),
  (5006, 5000, '股金证挂失', 'ShareCapital.dll,ShareCapital.Forms.LoseShareCapitalAccountEditor', 1, NULL);
