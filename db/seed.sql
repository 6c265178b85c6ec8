-- Reference rows the back office needs before any business is done: the cooperative, roles,
-- operators, constants, code values, the chart of subjects, interest rates, switches and
-- authorisations. No members, accounts or movements. Load after schema.sql.
SET NAMES utf8mb4;
USE dawnbase;

-- ---------- the cooperative ----------
INSERT INTO company (conn_code, name, company_no, key0, key1) VALUES
  ('0001', '青山镇农民资金互助合作社', '370101001', '12345678', '87654321');

-- ---------- roles (employee types) and operators ----------
INSERT INTO role (Id, name) VALUES
  (1, '管理员'),
  (2, '柜员'),
  (3, '会计'),
  (4, '信贷员');

-- password / permission_password hold DES ciphertext (key0 / key1) of "0"
INSERT INTO employee (code, name, password, permission_password, employee_type_id,
                      personal_id, phone_no, address, limit_loan, limit_per, limit_all, isValid) VALUES
  ('001', '管理员', 'd6R9wVu9CYA=', 'XdgVvHWQLM0=', 1, NULL, NULL, NULL, 1, 1000000.00, 10000000.00, 1),
  ('002', '王芳',   'd6R9wVu9CYA=', 'XdgVvHWQLM0=', 2, NULL, NULL, NULL, 0, NULL, NULL, 1);

-- ---------- constants (const_info: Id, name, type) ----------
INSERT INTO const_info (Id, name, type) VALUES
  -- 性别 (associator.sex_code)
  (1, '男', '性别'),
  (2, '女', '性别'),
  -- account kinds, also the voucher kinds (17 share certificate, 18 passbook, 91 time-deposit slip)
  (17, '股金', '账户类型'),
  (18, '活期存款', '账户类型'),
  (91, '定期存款', '账户类型'),
  -- voucher (blank card / passbook / slip) states; 26 = held by an operator
  (25, '已作废', '凭证状态'),
  (26, '已领用', '凭证状态'),
  (27, '已使用', '凭证状态'),
  (28, '已挂失', '凭证状态'),
  (29, '已作废', '凭证状态'),
  -- first-subject classes (first_subject.subject_type_id)
  (31, '资产类', '会计科目分类'),
  (32, '负债类', '会计科目分类'),
  (33, '所有者权益类', '会计科目分类'),
  (34, '损益类', '会计科目分类'),
  (35, '表外类', '会计科目分类'),
  -- authorisation items (authorization.Id)
  (36, '单笔现金支取授权额度', '授权项'),
  (37, '单笔投放金审批授权额度', '授权项'),
  -- rate types (interest.type_id); 41 demand, 42 time deposit (term required)
  (41, '活期存款', '存款类型'),
  (42, '定期存款', '存款类型'),
  (92, '按笔股金', '股金类型'),
  (93, '定期股金', '股金类型'),
  (96, '股投倍数', '股投倍数维护'),
  (95, '投放金年利率', '贷款利率维护'),
  (97, '投放金罚息年利率', '贷款利率维护'),
  -- loan types; 45 carries two guarantors
  (43, '信用投放金', '贷款类型'),
  (44, '抵押投放金', '贷款类型'),
  (45, '担保投放金', '贷款类型'),
  (46, '股金质押投放金', '贷款类型'),
  -- time-deposit terms; months in code_value how_long_<id>
  (47, '三个月', '个人定期存期'),
  (48, '六个月', '个人定期存期'),
  (49, '一年', '个人定期存期'),
  (50, '两年', '个人定期存期'),
  (51, '三年', '个人定期存期'),
  (52, '五年', '个人定期存期'),
  -- loan interest collection (43.get_interest_type)
  (53, '到期一次结息', '贷款结息方式'),
  (54, '按月结息', '贷款结息方式'),
  (55, '按季结息', '贷款结息方式'),
  -- loan repayment route (43.loan_method)
  (57, '现金', '贷款还款途径'),
  (58, '活期账户转账', '贷款还款途径'),
  -- loan states (43.loan_state)
  (59, '已审批', '贷款状态'),
  (60, '使用中', '贷款状态'),
  (61, '正常结清', '贷款状态'),
  (62, '逾期', '贷款状态'),
  (63, '非应计', '贷款状态'),
  (70, '展期', '贷款状态'),
  -- five-grade loan classification (43.five_state)
  (65, '正常', '五级分类'),
  (66, '关注', '五级分类'),
  (67, '次级', '五级分类'),
  (68, '可疑', '五级分类'),
  (69, '损失', '五级分类'),
  -- cash species (cash_box.species_type); the face value is read from the name
  (71, '100元', '券别'),
  (72, '50元', '券别'),
  (73, '20元', '券别'),
  (74, '10元', '券别'),
  (75, '5元', '券别'),
  (76, '2元', '券别'),
  (77, '1元', '券别'),
  (78, '5角', '券别'),
  (79, '2角', '券别'),
  (80, '1角', '券别'),
  (81, '5分', '券别'),
  (82, '2分', '券别'),
  (83, '1分', '券别');

-- ---------- chart of subjects ----------
-- First subjects. Ids fixed by the client: 7 cash, 8 banks, 18 prepayments, 21 other receivables,
-- 50 fixed assets, 63 long-term prepaid expenses, 78 salaries payable, 79 taxes payable,
-- 82 other payables, 103 profit distribution, 114 fee income, 122 non-operating income,
-- 125 business taxes, 129 management cost, 130 financial cost, 134 income tax.
INSERT INTO first_subject (Id, code, name, subject_type_id) VALUES
  (7,   '1001', '库存现金', 31),
  (8,   '1011', '存放银行款项', 31),
  (9,   '1132', '应收利息', 31),
  (10,  '1302', '拆出资金', 31),
  (11,  '1303', '投放金', 31),
  (12,  '1304', '投放金损失准备', 31),
  (18,  '1123', '预付账款', 31),
  (21,  '1221', '其他应收款', 31),
  (13,  '1511', '长期股权投资', 31),
  (50,  '1601', '固定资产', 31),
  (14,  '1602', '累计折旧', 31),
  (63,  '1801', '长期待摊费用', 31),
  (15,  '2003', '拆入资金', 32),
  (16,  '2011', '活期存款', 32),
  (17,  '2012', '定期存款', 32),
  (22,  '2014', '应解汇款', 32),
  (78,  '2211', '应付工资', 32),
  (79,  '2221', '应交税费', 32),
  (19,  '2231', '应付利息', 32),
  (20,  '2232', '应付股利', 32),
  (82,  '2241', '其他应付款', 32),
  (23,  '2901', '资金往来', 32),
  (1,   '4001', '股金', 33),
  (2,   '4002', '实收资本', 33),
  (3,   '4101', '盈余公积', 33),
  (4,   '4102', '一般风险准备', 33),
  (5,   '4103', '本年利润', 33),
  (103, '4104', '利润分配', 33),
  (24,  '6011', '利息收入', 34),
  (114, '6021', '手续费及佣金收入', 34),
  (25,  '6111', '投资收益', 34),
  (122, '6301', '营业外收入', 34),
  (26,  '6411', '利息支出', 34),
  (125, '6403', '营业税金及附加', 34),
  (129, '6602', '管理费用', 34),
  (130, '6603', '财务费用', 34),
  (27,  '6701', '资产减值损失', 34),
  (134, '6801', '所得税费用', 34),
  (28,  '7001', '表外科目', 35);

-- Second subjects. Ids below 300 are the ones the client names; 301 and up are extra rows so
-- that every list the client fills from a first subject has entries.
INSERT INTO second_subject (Id, code, name, first_subject_id, memo) VALUES
  -- 7 库存现金 (cash lines: extend = holder)
  (301, '100101', '人民币现金', 7, NULL),
  -- 8 存放银行款项 (bank lines: extend = card no)
  (302, '101101', '中国农业银行', 8, NULL),
  (303, '101102', '中国邮政储蓄银行', 8, NULL),
  (304, '101103', '农村信用合作联社', 8, NULL),
  -- 9 应收利息
  (23,  '113201', '投放金应收利息', 9, 'extend = 投放金账号'),
  (125, '113202', '拆出资金应收利息', 9, NULL),
  (130, '113203', '存放银行应收利息', 9, NULL),
  -- 10 拆出资金
  (103, '130201', '拆出资金', 10, NULL),
  (198, '130202', '逾期拆出资金', 10, NULL),
  (199, '130203', '非应计拆出资金', 10, NULL),
  -- 11 投放金
  (20,  '130301', '正常投放金', 11, 'extend = 投放金账号'),
  (21,  '130302', '逾期投放金', 11, 'extend = 投放金账号'),
  (22,  '130303', '非应计投放金', 11, 'extend = 投放金账号'),
  -- 12 投放金损失准备
  (28,  '130401', '投放金损失准备', 12, NULL),
  -- 18 预付账款
  (305, '112301', '预付房租', 18, NULL),
  (306, '112302', '其他预付款', 18, NULL),
  -- 21 其他应收款
  (307, '122101', '职工借款', 21, NULL),
  (308, '122102', '其他应收款项', 21, NULL),
  -- 13 长期股权投资
  (180, '151101', '长期股权投资', 13, NULL),
  -- 50 固定资产
  (37,  '160101', '营业用固定资产', 50, NULL),
  (309, '160102', '电子设备', 50, NULL),
  (310, '160103', '交通工具', 50, NULL),
  -- 14 累计折旧
  (39,  '160201', '累计折旧', 14, NULL),
  -- 63 长期待摊费用
  (311, '180101', '装修费', 63, NULL),
  (312, '180102', '租赁费', 63, NULL),
  -- 15 拆入资金
  (102, '200301', '拆入资金', 15, NULL),
  (197, '200302', '逾期拆入资金', 15, NULL),
  -- 16 活期存款
  (13,  '201101', '个人活期存款', 16, 'extend = 账号'),
  -- 17 定期存款
  (17,  '201201', '个人定期存款', 17, 'extend = 定期业务号'),
  -- 22 应解汇款
  (217, '201401', '应解汇款', 22, NULL),
  -- 78 应付工资
  (34,  '221101', '应付工资', 78, 'extend = 柜员号'),
  -- 79 应交税费
  (35,  '222101', '代扣个人所得税', 79, NULL),
  (313, '222102', '应交营业税', 79, NULL),
  (314, '222103', '应交城建税及教育费附加', 79, NULL),
  (315, '222104', '应交所得税', 79, NULL),
  -- 19 应付利息
  (15,  '223101', '活期应付利息', 19, 'extend = 账号'),
  (18,  '223102', '定期应付利息', 19, 'extend = 定期业务号'),
  (126, '223103', '拆入资金应付利息', 19, NULL),
  -- 20 应付股利
  (85,  '223201', '应付发起人股金分红', 20, 'extend = 身份证号'),
  (215, '223202', '应付社员股金分红', 20, 'extend = 身份证号'),
  (219, '223203', '应付盈余返还', 20, 'extend = 身份证号'),
  (220, '223204', '社员盈余返还', 20, 'extend = 身份证号'),
  -- 82 其他应付款
  (316, '224101', '暂收款项', 82, NULL),
  (317, '224102', '其他应付款项', 82, NULL),
  -- 23 资金往来
  (2,   '290101', '现金调拨', 23, NULL),
  -- 1 股金
  (12,  '400101', '发起人股金', 1, 'extend = 账号'),
  (131, '400102', '社员股金', 1, 'extend = 账号'),
  -- 2 实收资本
  (318, '400201', '实收资本', 2, NULL),
  -- 3 盈余公积
  (76,  '410101', '法定盈余公积', 3, NULL),
  (213, '410102', '任意盈余公积', 3, NULL),
  -- 4 一般风险准备
  (77,  '410201', '一般风险准备', 4, NULL),
  -- 5 本年利润
  (319, '410301', '本年利润', 5, NULL),
  -- 103 利润分配
  (74,  '410401', '未分配利润', 103, NULL),
  (75,  '410402', '盈余公积补亏', 103, NULL),
  (82,  '410403', '提取法定盈余公积', 103, NULL),
  (83,  '410404', '提取一般风险准备', 103, NULL),
  (84,  '410405', '应付社员股金分红', 103, NULL),
  (88,  '410406', '发起人股金分红', 103, NULL),
  (212, '410407', '提取任意盈余公积', 103, NULL),
  (221, '410408', '盈余返还', 103, NULL),
  -- 24 利息收入
  (25,  '601101', '投放金利息收入', 24, 'extend = 投放金账号'),
  (32,  '601102', '存放银行利息收入', 24, NULL),
  (124, '601103', '拆出资金利息收入', 24, NULL),
  -- 114 手续费及佣金收入
  (320, '602101', '代理业务手续费收入', 114, NULL),
  (321, '602102', '结算业务手续费收入', 114, NULL),
  -- 25 投资收益
  (182, '611101', '长期股权投资收益', 25, NULL),
  -- 122 营业外收入
  (322, '630101', '罚没收入', 122, NULL),
  (323, '630102', '其他营业外收入', 122, NULL),
  -- 26 利息支出
  (16,  '641101', '活期利息支出', 26, 'extend = 账号'),
  (19,  '641102', '定期利息支出', 26, 'extend = 定期业务号'),
  (127, '641103', '拆入资金利息支出', 26, NULL),
  -- 125 营业税金及附加
  (324, '640301', '营业税', 125, NULL),
  (325, '640302', '城建税及教育费附加', 125, NULL),
  -- 129 管理费用
  (33,  '660201', '职工工资', 129, 'extend = 柜员号'),
  (9,   '660202', '低值易耗品', 129, NULL),
  (10,  '660203', '办公费', 129, NULL),
  (11,  '660204', '差旅费', 129, NULL),
  (94,  '660205', '通讯费', 129, NULL),
  (41,  '660206', '折旧费', 129, NULL),
  -- 130 财务费用
  (31,  '660301', '手续费支出', 130, NULL),
  (73,  '660302', '金融机构往来利息支出', 130, NULL),
  (99,  '660303', '结算费用', 130, NULL),
  (100, '660304', '汇兑损失', 130, NULL),
  (101, '660305', '其他财务费用', 130, NULL),
  -- 27 资产减值损失
  (27,  '670101', '投放金损失准备金支出', 27, NULL),
  -- 134 所得税费用
  (326, '680101', '所得税费用', 134, NULL),
  -- 28 表外科目 (off-balance; out_table.second_subject_id)
  (24,  '700101', '表外应收利息', 28, 'extend = 投放金账号'),
  (26,  '700102', '表外应收利息对应科目', 28, 'extend = 投放金账号');

-- ---------- code values ----------
INSERT INTO code_value (code, value) VALUES
  ('print_num', '20'),                 -- passbook / certificate lines per page
  ('how_long_47', '3'),                -- term in months, by 个人定期存期 id
  ('how_long_48', '6'),
  ('how_long_49', '12'),
  ('how_long_50', '24'),
  ('how_long_51', '36'),
  ('how_long_52', '60'),
  ('should_tax_324', '313'),           -- tax accrual: expense subject -> payable subject
  ('should_tax_325', '314'),
  ('should_tax_326', '315'),
  ('tax_313', '324'),                  -- tax payment: payable subject -> its expense subject
  ('tax_314', '325'),
  ('tax_315', '326'),
  ('tax_35', '35'),
  ('voucher_9', '18'),                 -- voucher purchase: debit subject -> voucher kind
  ('voucher_10', '17'),
  ('voucher_11', '91'),
  ('voucher_94', '18'),
  ('voucher_code_total_num', '8'),     -- digits in a voucher number
  ('voucher_code_count_num', '3'),     -- leading digits kept as the prefix
  ('deal_borrow', '24,114,25,122'),    -- carry-over: income first subjects (lend - borrow)
  ('deal_lend', '26,125,129,130,27,134'), -- carry-over: expense first subjects (borrow - lend)
  ('deal_24', '25'),                   -- carry-over: first subject -> second subject posted
  ('deal_114', '320'),
  ('deal_25', '182'),
  ('deal_122', '323'),
  ('deal_26', '16'),
  ('deal_125', '324'),
  ('deal_129', '33'),
  ('deal_130', '31'),
  ('deal_27', '27'),
  ('deal_134', '326');

-- ---------- interest rates (year_interest in percent per year) ----------
INSERT INTO interest (memo, type_id, type_name, year_interest, how_long_id, create_time, end_time, isValid) VALUES
  ('活期存款利率', 41, '活期存款', 0.350000, NULL, '2010-01-01 00:00:00', NULL, 1),
  ('定期三个月', 42, '定期存款', 1.100000, 47, '2010-01-01 00:00:00', NULL, 1),
  ('定期六个月', 42, '定期存款', 1.300000, 48, '2010-01-01 00:00:00', NULL, 1),
  ('定期一年',   42, '定期存款', 1.500000, 49, '2010-01-01 00:00:00', NULL, 1),
  ('定期两年',   42, '定期存款', 2.100000, 50, '2010-01-01 00:00:00', NULL, 1),
  ('定期三年',   42, '定期存款', 2.750000, 51, '2010-01-01 00:00:00', NULL, 1),
  ('定期五年',   42, '定期存款', 2.750000, 52, '2010-01-01 00:00:00', NULL, 1),
  ('按笔股金利率', 92, '按笔股金', 3.000000, NULL, '2010-01-01 00:00:00', NULL, 1),
  ('定期股金三个月', 93, '定期股金', 1.350000, 47, '2010-01-01 00:00:00', NULL, 1),
  ('定期股金六个月', 93, '定期股金', 1.550000, 48, '2010-01-01 00:00:00', NULL, 1),
  ('定期股金一年',   93, '定期股金', 1.750000, 49, '2010-01-01 00:00:00', NULL, 1),
  ('定期股金两年',   93, '定期股金', 2.250000, 50, '2010-01-01 00:00:00', NULL, 1),
  ('定期股金三年',   93, '定期股金', 2.750000, 51, '2010-01-01 00:00:00', NULL, 1),
  ('定期股金五年',   93, '定期股金', 3.000000, 52, '2010-01-01 00:00:00', NULL, 1),
  ('股投倍数', 96, '股投倍数', 10.000000, NULL, '2010-01-01 00:00:00', NULL, 1),
  ('投放金年利率', 95, '投放金年利率', 6.000000, NULL, '2010-01-01 00:00:00', NULL, 1),
  ('投放金罚息年利率', 97, '投放金罚息年利率', 9.000000, NULL, '2010-01-01 00:00:00', NULL, 1);

-- ---------- switches (Session.GetSwitchOpened) ----------
INSERT INTO switches (Id, name, value) VALUES
  (98,  '存款化股金贷款须无已贷金额', 0),
  (99,  '授权额度受股投倍数限制', 1),
  (106, '按笔股金', 1),
  (107, '存款化股金贷款', 0);

-- ---------- authorisation items (Id = const_info id, value = amount as text) ----------
INSERT INTO `authorization` (Id, name, value, isOpened) VALUES
  (36, '单笔现金支取授权额度', '50000', 1),
  (37, '单笔投放金审批授权额度', '100000', 1);

-- ---------- member addresses and loan purposes offered in the lists ----------
INSERT INTO address (name) VALUES
  ('青山镇东村'),
  ('青山镇西村'),
  ('青山镇南村');
INSERT INTO loan_to (name) VALUES
  ('种植业'),
  ('养殖业'),
  ('农产品加工'),
  ('生活消费');

-- ---------- navigation: top entries (p_id 0) and their forms, per employee type ----------
-- function_code is "<dll>,<class>"; args names the hidden buttons the form shows for that type
INSERT INTO navigation (Id, p_id, text, function_code, employee_type_id, args) VALUES
  (1, 0, '系统管理', NULL, 1, NULL),
  (2, 1, '修改个人信息', 'Core.dll,Core.Forms.EmployeeMaintainForm', 1, NULL),
  (3, 1, '新增雇员', 'Common.dll,Common.Forms.EmployeeEditor', 1, NULL),
  (4, 1, '科目名称自定义', 'Common.dll,Common.Forms.SubjectRenameEditor', 1, NULL),
  (101, 0, '系统管理', NULL, 2, NULL),
  (102, 101, '修改个人信息', 'Core.dll,Core.Forms.EmployeeMaintainForm', 2, NULL);
