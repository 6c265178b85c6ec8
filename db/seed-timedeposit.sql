-- Time deposits (005): blank time-deposit slips (kind 91) drawn by the seeded teller 001 (state 26),
-- for opening deposits and for the new slip of an early partial withdrawal
SET NAMES utf8mb4;
USE dawnbase;

INSERT INTO voucher (code, kind, state, get_time, get_oper_code) VALUES
  ('91000001', 91, 26, NOW(), '001'),
  ('91000002', 91, 26, NOW(), '001'),
  ('91000003', 91, 26, NOW(), '001'),
  ('91000004', 91, 26, NOW(), '001'),
  ('91000005', 91, 26, NOW(), '001'),
  ('91000006', 91, 26, NOW(), '001'),
  ('91000007', 91, 26, NOW(), '001'),
  ('91000008', 91, 26, NOW(), '001'),
  ('91000009', 91, 26, NOW(), '001'),
  ('91000010', 91, 26, NOW(), '001');
