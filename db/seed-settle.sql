-- Rows the settlement jobs need: the items of the periodic batch that ManualRunEditor runs by
-- hand. frequency: 109 daily, 110 the 20th, 111 month end, 112 quarter 20th, 147 quarter 21st,
-- 113 year end. Items run by rank, highest first; window names the result panel.
SET NAMES utf8mb4;
USE dawnbase;

INSERT INTO manual_run (Id, memo, frequency, `rank`, window, is_notice, is_afer_day_settle) VALUES
  (1, '日结检查', 109, 100, 'ManualDetailItemForDaySettleNotice', 1, 1),
  (2, '拆入资金逾期检查', 109, 90, 'ManualDetailItemForInnerBankLendingInDay', 0, 1),
  (3, '定期互助金自动转存', 109, 80, 'ManualDetailItemForTimeDepositAgain', 0, 1),
  (4, '活期互助金季末结息', 112, 70, 'ManualDetailItemForDemandDepositSeason20', 0, 1);
