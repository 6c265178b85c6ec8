-- Schema of the cooperative back office (MariaDB 10.11).
-- Loading this file drops and recreates both databases, so a reload starts clean.
-- dawnbase holds every table and is the default database of the client and the server stand-in;
-- selbedor holds only the pass-through views that the client's SQL names (selbedor.41, selbedor.43).
SET NAMES utf8mb4;

DROP DATABASE IF EXISTS selbedor;
DROP DATABASE IF EXISTS dawnbase;
CREATE DATABASE dawnbase DEFAULT CHARACTER SET utf8mb4;
CREATE DATABASE selbedor DEFAULT CHARACTER SET utf8mb4;
USE dawnbase;

-- ---------- the cooperative ----------
CREATE TABLE company (  -- one row per cooperative; conn_code = Session.ConnCode
  conn_code VARCHAR(16) PRIMARY KEY,
  name VARCHAR(128) NOT NULL,  -- Session.CompanyName
  company_no VARCHAR(32) NULL,  -- Session.CompanyNo
  key0 VARCHAR(32) NOT NULL,  -- DES key one (8 ASCII characters), handed out at sign-in
  key1 VARCHAR(32) NOT NULL  -- DES key two (8 ASCII characters)
);

-- ---------- reference data ----------
CREATE TABLE const_info (
  Id INT PRIMARY KEY,  -- literal codes used by the client
  name VARCHAR(64) NOT NULL,
  type VARCHAR(64) NOT NULL,  -- category text, e.g. '贷款类型', '个人定期存期'
  isValid TINYINT(1) NOT NULL DEFAULT 1,
  KEY ix_const_type (type)
);
CREATE TABLE code_value (  -- CodeCtrl.GetCodeValue/GetCodeValueForInt
  code VARCHAR(64) PRIMARY KEY,  -- 'print_num', 'how_long_<id>', 'tax_<id>', ...
  value VARCHAR(255) NOT NULL
);
CREATE TABLE first_subject (
  Id INT PRIMARY KEY, code VARCHAR(16) NOT NULL, name VARCHAR(64) NOT NULL,
  subject_type_id INT NULL
);
CREATE TABLE second_subject (
  Id INT PRIMARY KEY, code VARCHAR(16) NOT NULL, name VARCHAR(64) NOT NULL,
  first_subject_id INT NOT NULL, memo VARCHAR(255) NULL,
  KEY ix_ss_first (first_subject_id)
);
CREATE TABLE first_subject_rename  (first_subject_id INT PRIMARY KEY, new_name VARCHAR(64) NOT NULL);
CREATE TABLE second_subject_rename (second_subject_id INT PRIMARY KEY, new_name VARCHAR(64) NOT NULL);
CREATE TABLE interest (
  Id INT AUTO_INCREMENT PRIMARY KEY,
  memo VARCHAR(255) NULL,
  type_id INT NOT NULL,  -- 41 demand, 42 time deposit, ...
  type_name VARCHAR(64) NULL,
  year_interest DECIMAL(12,6) NOT NULL,  -- annual rate in percent (e.g. 0.35)
  how_long_id INT NULL,  -- const_info id of the term
  create_time DATETIME NOT NULL,
  end_time DATETIME NULL,
  isValid TINYINT(1) NOT NULL DEFAULT 1,
  KEY ix_interest_type (type_id, how_long_id, isValid)
);

-- ---------- people, cards, accounts ----------
CREATE TABLE employee (
  Id INT AUTO_INCREMENT PRIMARY KEY,
  code VARCHAR(16) NOT NULL UNIQUE,  -- = Session.OperCode
  name VARCHAR(64) NOT NULL,
  password VARCHAR(128) NULL,  -- DES ciphertext, compare as text
  permission_password VARCHAR(128) NULL,  -- DES ciphertext (key 2)
  employee_type_id INT NULL,  -- role Id
  personal_id VARCHAR(32) NULL, phone_no VARCHAR(32) NULL, address VARCHAR(255) NULL,
  school VARCHAR(64) NULL, speciality VARCHAR(64) NULL,
  limit_loan TINYINT(1) NOT NULL DEFAULT 0, limit_per DECIMAL(18,2) NULL, limit_all DECIMAL(18,2) NULL,
  isValid TINYINT(1) NOT NULL DEFAULT 1
);
CREATE TABLE role (Id INT PRIMARY KEY, name VARCHAR(64) NOT NULL);
CREATE TABLE address (Id INT AUTO_INCREMENT PRIMARY KEY, name VARCHAR(128) NOT NULL, isValid TINYINT(1) NOT NULL DEFAULT 1);
CREATE TABLE loan_to (Id INT AUTO_INCREMENT PRIMARY KEY, name VARCHAR(128) NOT NULL, isValid TINYINT(1) NOT NULL DEFAULT 1);
CREATE TABLE associator (
  personal_id VARCHAR(32) PRIMARY KEY,  -- ID-card number, the member key everywhere
  code VARCHAR(32) NULL UNIQUE,  -- member number (AssociatorCode)
  name VARCHAR(64) NOT NULL,
  sex_code INT NULL, is_initiator TINYINT(1) NOT NULL DEFAULT 0, is_company TINYINT(1) NOT NULL DEFAULT 0,
  birthday DATETIME NULL, address VARCHAR(255) NULL, address_id INT NULL, phone_no VARCHAR(32) NULL,
  income DECIMAL(18,2) NULL, plantation DECIMAL(18,2) NULL, cultivation VARCHAR(255) NULL,
  introducer VARCHAR(64) NULL, introducer_code VARCHAR(32) NULL, memo VARCHAR(255) NULL,
  init_state TINYINT(1) NOT NULL DEFAULT 0,
  oper_code VARCHAR(16) NULL, oper_date DATETIME NULL, drop_time DATETIME NULL,
  isValid TINYINT(1) NOT NULL DEFAULT 1
);
CREATE TABLE voucher (  -- blank cards / passbooks / certificates; code = card_no
  code VARCHAR(32) PRIMARY KEY,
  kind INT NOT NULL,  -- 17 share cert, 18 passbook, 91 time-deposit slip
  state INT NOT NULL DEFAULT 26,  -- const id (26 = held by operator)
  price DECIMAL(18,2) NULL,
  buy_time DATETIME NULL, buy_oper_code VARCHAR(16) NULL,
  get_time DATETIME NULL, get_oper_code VARCHAR(16) NULL,
  use_time DATETIME NULL, use_personal_id VARCHAR(32) NULL, use_oper_code VARCHAR(16) NULL,
  use_password VARCHAR(128) NULL,  -- DES ciphertext of the card password
  print_num INT NOT NULL DEFAULT 0,  -- lines printed (Get41PrintNum/GetPrintNum)
  KEY ix_voucher_get (get_oper_code, kind, state)
);
CREATE TABLE account_base (
  Id INT AUTO_INCREMENT PRIMARY KEY,
  account_no VARCHAR(32) NULL,  -- generated after insert
  personal_id VARCHAR(32) NOT NULL,
  card_no VARCHAR(32) NULL,  -- current voucher.code
  type INT NOT NULL,  -- 17 share, 18 demand, 91 time deposit (+ loan)
  is_init_account TINYINT(1) NOT NULL DEFAULT 0,
  is_block TINYINT(1) NOT NULL DEFAULT 0,
  is_clear TINYINT(1) NOT NULL DEFAULT 0,  -- I41Servlet.SetIsClear
  create_time DATETIME NOT NULL, create_oper_code VARCHAR(16) NULL,
  isValid TINYINT(1) NOT NULL DEFAULT 1,
  KEY ix_ab_account (account_no), KEY ix_ab_person (personal_id, type), KEY ix_ab_card (card_no)
);
CREATE VIEW account AS SELECT * FROM account_base WHERE isValid = TRUE;

-- ---------- business ledgers ----------
CREATE TABLE `41` (  -- demand deposit movements
  Id INT AUTO_INCREMENT PRIMARY KEY,
  business_id VARCHAR(32) NULL,  -- 'GHQ' + Id padded to 8 (client UpdateBussinessId)
  account_no VARCHAR(32) NOT NULL,
  abstract VARCHAR(64) NULL,
  in_money DECIMAL(18,2) NOT NULL DEFAULT 0,
  out_money DECIMAL(18,2) NOT NULL DEFAULT 0,
  introduction_id VARCHAR(32) NULL,
  create_time DATETIME NOT NULL,
  create_oper_code VARCHAR(16) NULL,
  isPrint TINYINT(1) NOT NULL DEFAULT 0,
  business_no VARCHAR(32) NULL, paper_no VARCHAR(32) NULL, event_id INT NULL,
  KEY ix_41_account (account_no, create_time)
);
CREATE TABLE `42` (  -- time deposits
  Id INT AUTO_INCREMENT PRIMARY KEY,
  business_id VARCHAR(32) NULL,  -- 'GZQ' + Id padded to 8
  account_no VARCHAR(32) NOT NULL,
  abstract VARCHAR(64) NULL,
  in_money DECIMAL(18,2) NOT NULL DEFAULT 0,
  out_money DECIMAL(18,2) NOT NULL DEFAULT 0,
  introduction_id VARCHAR(32) NULL,
  create_time DATETIME NOT NULL, create_oper_code VARCHAR(16) NULL,
  start_time DATETIME NULL, complete_time DATETIME NULL,
  interest DECIMAL(12,6) NULL,  -- agreed rate (client-computed)
  how_long_name VARCHAR(32) NULL, total_days INT NULL,
  should_interest DECIMAL(18,2) NULL,  -- agreed interest at maturity (client-computed)
  isComplete TINYINT(1) NOT NULL DEFAULT 0,
  isHasOne TINYINT(1) NOT NULL DEFAULT 0,
  isContinueAllowed TINYINT(1) NOT NULL DEFAULT 0, isContinue TINYINT(1) NOT NULL DEFAULT 0,
  isInterest TINYINT(1) NOT NULL DEFAULT 0, isPrint TINYINT(1) NOT NULL DEFAULT 0,
  business_no VARCHAR(32) NULL, paper_no VARCHAR(32) NULL, event_id INT NULL,
  KEY ix_42_account (account_no), KEY ix_42_business (business_id)
);
CREATE TABLE `43` (  -- loans ("投放金")
  Id INT AUTO_INCREMENT PRIMARY KEY,
  account_no VARCHAR(32) NOT NULL UNIQUE,  -- client UPDATEs key on it
  loan_name VARCHAR(64) NULL, personal_id VARCHAR(32) NOT NULL,
  permission_oper_code VARCHAR(16) NULL, permission_oper_name VARCHAR(64) NULL, permission_money DECIMAL(18,2) NULL,
  permission_cancel_oper_code VARCHAR(16) NULL, permission_cancel_oper_name VARCHAR(64) NULL,
  loan_type INT NULL,  -- const id
  interest_year DECIMAL(12,6) NOT NULL DEFAULT 0, punish_interest DECIMAL(12,6) NOT NULL DEFAULT 0,
  start_time DATETIME NULL, end_time DATETIME NOT NULL,
  get_interest_type INT NOT NULL,  -- 53/54/55 (inner-joined to const_info!)
  how_long_month INT NULL,
  loan_method INT NOT NULL,  -- 57 cash, 58 demand account
  loan_method_account VARCHAR(32) NULL,  -- 41 account_no when 58
  introduction_id VARCHAR(32) NULL,
  create_time DATETIME NOT NULL, create_oper_code VARCHAR(16) NULL,
  loan_state INT NOT NULL DEFAULT 59,  -- 59..63, 70 (inner-joined!)
  five_state INT NOT NULL DEFAULT 65,  -- 65..69 (inner-joined!)
  isPrint TINYINT(1) NOT NULL DEFAULT 0,
  memo VARCHAR(255) NULL,
  other_personal_id VARCHAR(64) NULL, other_personal_name VARCHAR(64) NULL,
  last_interest_day DATETIME NULL,
  discharge DECIMAL(18,2) NOT NULL DEFAULT 0,  -- principal paid out
  interest_payed DECIMAL(18,2) NOT NULL DEFAULT 0,
  interest_out_remain DECIMAL(18,2) NOT NULL DEFAULT 0,  -- overdue interest carried
  charge DECIMAL(18,2) NOT NULL DEFAULT 0,
  pre_charge DECIMAL(18,2) NOT NULL DEFAULT 0,
  charge_for_discharge DECIMAL(18,2) NOT NULL DEFAULT 0, -- principal repaid
  out_day DATETIME NULL, go_out_num INT NOT NULL DEFAULT 0,
  loan_oper_code VARCHAR(16) NULL, loan_oper_name VARCHAR(64) NULL,
  share_capital_id INT NULL, loan_to_id INT NULL, business_no VARCHAR(32) NULL,
  KEY ix_43_state (loan_state, get_interest_type), KEY ix_43_person (personal_id)
);
CREATE TABLE loan_recognizor (loan_account_no VARCHAR(32) NOT NULL, personal_id VARCHAR(32) NOT NULL,
  PRIMARY KEY (loan_account_no, personal_id));
CREATE TABLE share_capital (  -- share capital movements (servlet-only)
  Id INT AUTO_INCREMENT PRIMARY KEY,
  account_no VARCHAR(32) NOT NULL, introducer_id VARCHAR(32) NULL, use_personal_id VARCHAR(32) NULL,
  abstract_memo VARCHAR(64) NULL,
  in_money DECIMAL(18,2) NOT NULL DEFAULT 0, out_money DECIMAL(18,2) NOT NULL DEFAULT 0,
  is_init TINYINT(1) NOT NULL DEFAULT 0,  -- founder share (fr)
  is_deposit TINYINT(1) NOT NULL DEFAULT 0, -- per-item share with term (dtr)
  interest DECIMAL(12,6) NULL, end_time DATETIME NULL, total_days INT NULL,
  parent_id INT NULL,  -- item (shareCapitalBusiness.Id)
  isComplete TINYINT(1) NOT NULL DEFAULT 0, isPrint TINYINT(1) NOT NULL DEFAULT 0,
  create_time DATETIME NOT NULL, create_oper_code VARCHAR(16) NULL,
  business_no VARCHAR(32) NULL, paper_no VARCHAR(32) NULL, event_id INT NULL,
  KEY ix_sc_account (account_no)
);

-- ---------- general ledger ----------
CREATE TABLE event (  -- one row per posted business (slip)
  Id INT AUTO_INCREMENT PRIMARY KEY,
  name VARCHAR(64) NULL, abstract_memo VARCHAR(255) NULL,
  oper_code VARCHAR(16) NOT NULL, oper_time DATETIME NOT NULL,
  paper_no VARCHAR(32) NULL, business_num INT NULL,
  relative_money DECIMAL(18,2) NULL, relative_table VARCHAR(32) NULL,
  isValid TINYINT(1) NOT NULL DEFAULT 1,
  KEY ix_event_oper (oper_code, oper_time)
);
CREATE TABLE journal_account (
  Id INT AUTO_INCREMENT PRIMARY KEY,
  name VARCHAR(64) NULL,  -- business name, e.g. '活期结息'
  abstract VARCHAR(64) NULL,  -- e.g. '计提', '结息'
  first_subject_id INT NOT NULL, first_subject_name VARCHAR(64) NULL,
  second_subject_id INT NOT NULL, second_subject_name VARCHAR(64) NULL,
  borrow DECIMAL(18,2) NOT NULL DEFAULT 0,  -- debit
  lend DECIMAL(18,2) NOT NULL DEFAULT 0,  -- credit
  create_time DATETIME NOT NULL, create_oper_code VARCHAR(16) NULL,
  extend VARCHAR(32) NULL,  -- account no / business_id / oper code
  isSettled TINYINT(1) NOT NULL DEFAULT 0,
  is_printed TINYINT(1) NOT NULL DEFAULT 0,
  memo VARCHAR(255) NULL,
  business_id INT NULL,  -- AddJournalAccount businessId (41 row Id)
  event_id INT NULL, paper_no VARCHAR(32) NULL,
  KEY ix_ja_sub_ext (second_subject_id, extend, isSettled),
  KEY ix_ja_ext (extend), KEY ix_ja_first (first_subject_id), KEY ix_ja_time (create_time)
);
CREATE TABLE out_table (  -- off-balance (表外) items
  Id INT AUTO_INCREMENT PRIMARY KEY,
  second_subject_id INT NOT NULL, second_subject_name VARCHAR(64) NULL,
  name VARCHAR(64) NULL, abstract_memo VARCHAR(64) NULL,
  account_no VARCHAR(32) NULL, extend VARCHAR(32) NULL,
  create_oper_code VARCHAR(16) NULL, create_oper_date DATETIME NULL,
  borrow DECIMAL(18,2) NOT NULL DEFAULT 0, lend DECIMAL(18,2) NOT NULL DEFAULT 0,
  memo VARCHAR(255) NULL, last_correct_date DATETIME NULL, event_id INT NULL,
  KEY ix_ot_acc (account_no, second_subject_id)
);
CREATE TABLE cash_box (  -- notes/coins held per operator (CashParam species)
  holder VARCHAR(16) NOT NULL, species_type INT NOT NULL, num INT NOT NULL DEFAULT 0, isNew TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (holder, species_type, isNew)
);
CREATE TABLE oper_business_num (oper_code VARCHAR(16) NOT NULL, business_date DATE NOT NULL, business_num INT NOT NULL DEFAULT 0,
  PRIMARY KEY (oper_code, business_date));
CREATE TABLE seq (name VARCHAR(32) PRIMARY KEY, value BIGINT NOT NULL DEFAULT 0); -- deposit41/deposit42/loan/sharecapital/paper

-- ---------- other businesses (servlet-only) ----------
CREATE TABLE bank_account (card_no VARCHAR(32) PRIMARY KEY, second_subject_id INT NOT NULL,
  isValid TINYINT(1) NOT NULL DEFAULT 1, create_time DATETIME NULL);
CREATE TABLE bank_lending_account (Id INT AUTO_INCREMENT PRIMARY KEY, name VARCHAR(128) NOT NULL, address VARCHAR(255) NULL);
CREATE TABLE bank_lending (Id INT AUTO_INCREMENT PRIMARY KEY, direction CHAR(3) NOT NULL, -- 'IN'/'OUT'
  account_id INT NOT NULL, name VARCHAR(64) NULL, abstract_memo VARCHAR(255) NULL, money DECIMAL(18,2) NOT NULL,
  interest DECIMAL(12,6) NULL, is_return TINYINT(1) NOT NULL DEFAULT 0, is_complete TINYINT(1) NOT NULL DEFAULT 0,
  creat_time DATETIME NOT NULL, creat_oper_code VARCHAR(16) NULL, paper_no VARCHAR(32) NULL, event_id INT NULL);
CREATE TABLE inner_bank_lending (Id INT AUTO_INCREMENT PRIMARY KEY, direction CHAR(3) NOT NULL, -- 'IN'/'OUT'
  account_no VARCHAR(32) NOT NULL UNIQUE, loan_to_code VARCHAR(32) NULL, loan_to_name VARCHAR(128) NULL,
  interest_day DECIMAL(12,6) NULL, punish_interest_day DECIMAL(12,6) NULL,
  start_time DATETIME NOT NULL, end_time DATETIME NOT NULL, total_days INT NOT NULL,
  loan_state INT NOT NULL DEFAULT 60, discharge DECIMAL(18,2) NOT NULL DEFAULT 0,
  charge DECIMAL(18,2) NOT NULL DEFAULT 0, charge_for_discharge DECIMAL(18,2) NOT NULL DEFAULT 0,
  create_time DATETIME NOT NULL, create_oper_code VARCHAR(16) NULL);
CREATE TABLE fixed_accet (Id INT AUTO_INCREMENT PRIMARY KEY, code VARCHAR(32) NOT NULL UNIQUE, name VARCHAR(64) NULL,
  abstract_memo VARCHAR(255) NULL, money DECIMAL(18,2) NOT NULL, age_limit INT NULL, deal_money DECIMAL(18,2) NOT NULL DEFAULT 0,
  sale_money DECIMAL(18,2) NULL, second_subject_id INT NULL, memo VARCHAR(255) NULL,
  creat_time DATETIME NULL, creat_oper_code VARCHAR(16) NULL, drop_time DATETIME NULL, drop_oper_code VARCHAR(16) NULL,
  is_clean TINYINT(1) NOT NULL DEFAULT 0, isValid TINYINT(1) NOT NULL DEFAULT 1, paper_no VARCHAR(32) NULL, event_id INT NULL);

-- ---------- settlement / housekeeping ----------
CREATE TABLE day_settle (settle_date DATE PRIMARY KEY, result TINYINT(1) NOT NULL DEFAULT 0, create_time DATETIME NULL);
CREATE TABLE day_account (Id INT AUTO_INCREMENT PRIMARY KEY, year INT NOT NULL, month INT NOT NULL, day INT NOT NULL,
  second_subject_id INT NOT NULL, borrow DECIMAL(18,2) NOT NULL DEFAULT 0, lend DECIMAL(18,2) NOT NULL DEFAULT 0,
  UNIQUE KEY ux_day (year, month, day, second_subject_id));
CREATE TABLE month_account (Id INT AUTO_INCREMENT PRIMARY KEY, year INT NOT NULL, month INT NOT NULL,
  second_subject_id INT NOT NULL, borrow DECIMAL(18,2) NOT NULL DEFAULT 0, lend DECIMAL(18,2) NOT NULL DEFAULT 0,
  UNIQUE KEY ux_month (year, month, second_subject_id));
CREATE TABLE year_account (Id INT AUTO_INCREMENT PRIMARY KEY, year INT NOT NULL,
  second_subject_id INT NOT NULL, borrow DECIMAL(18,2) NOT NULL DEFAULT 0, lend DECIMAL(18,2) NOT NULL DEFAULT 0,
  UNIQUE KEY ux_year (year, second_subject_id));
CREATE TABLE manual_run (Id INT PRIMARY KEY, memo VARCHAR(255) NULL, frequency INT NOT NULL, `rank` INT NOT NULL DEFAULT 0,
  window VARCHAR(64) NULL, is_notice TINYINT(1) NOT NULL DEFAULT 0, is_afer_day_settle TINYINT(1) NOT NULL DEFAULT 0);
CREATE TABLE auto_run (run_date DATE NOT NULL, item_id INT NOT NULL, result TINYINT(1) NOT NULL,
  oper_code VARCHAR(16) NULL, oper_time DATETIME NULL, memo VARCHAR(255) NULL, PRIMARY KEY (run_date, item_id));
CREATE TABLE auto_run_result (run_date DATE PRIMARY KEY, result TINYINT(1) NOT NULL);
CREATE TABLE navigation (Id INT AUTO_INCREMENT PRIMARY KEY, p_id INT NOT NULL, text VARCHAR(64) NOT NULL,
  function_code VARCHAR(255) NULL, employee_type_id INT NOT NULL, args VARCHAR(255) NULL);
CREATE TABLE authorization (Id INT PRIMARY KEY, name VARCHAR(64) NULL, value VARCHAR(64) NULL, isOpened TINYINT(1) NOT NULL DEFAULT 1);
CREATE TABLE switches (Id INT PRIMARY KEY, name VARCHAR(64) NULL, value TINYINT(1) NOT NULL DEFAULT 0);

-- ---------- views the client selects from ----------
CREATE VIEW v15 AS SELECT * FROM journal_account WHERE second_subject_id = 15;
CREATE VIEW v18 AS SELECT * FROM journal_account WHERE second_subject_id = 18;
CREATE VIEW v2324 AS SELECT * FROM journal_account WHERE second_subject_id IN (23, 24);
CREATE VIEW v34 AS SELECT * FROM journal_account WHERE second_subject_id = 34 AND isSettled = FALSE;
CREATE VIEW vtax AS SELECT * FROM journal_account WHERE first_subject_id IN (79, 125, 134) AND isSettled = FALSE;
CREATE VIEW cash AS SELECT * FROM journal_account WHERE first_subject_id = 7;
CREATE VIEW voucher_info AS SELECT v.*, s.name AS state_name, k.name AS kind_name
  FROM voucher v LEFT JOIN const_info s ON s.Id = v.state LEFT JOIN const_info k ON k.Id = v.kind;

-- the client's SQL names selbedor.41 and selbedor.43 (dawnbase.42 parses as well)
CREATE VIEW selbedor.`41` AS SELECT * FROM dawnbase.`41`;
CREATE VIEW selbedor.`43` AS SELECT * FROM dawnbase.`43`;
