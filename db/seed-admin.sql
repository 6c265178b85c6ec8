-- Administration: the employee list replaces the menu row that opened the employee editor
-- directly, and the authorisation thresholds get their own row (Ids 7000-7099).
SET NAMES utf8mb4;
USE dawnbase;

UPDATE navigation SET text = '雇员维护', function_code = 'Common.dll,Common.Forms.EmployeeMaster' WHERE Id = 3;

INSERT INTO navigation (Id, p_id, text, function_code, employee_type_id, args) VALUES
  (7000, 1, '授权额度', 'Common.dll,Common.Forms.AuthorizeMaster', 1, NULL);

-- the employee editor requires an identity number, so the seeded operators carry one
UPDATE employee SET personal_id = '370101198001010019' WHERE code = '001';
UPDATE employee SET personal_id = '370101198502020020' WHERE code = '002';
