USE posdb;
DELETE FROM menudept; DELETE FROM menugroup; DELETE FROM productlevel;
INSERT INTO menugroup VALUES (1, 'Food'), (2, 'Drink');
INSERT INTO productlevel VALUES (1, 'Shop'), (2, 'Branch');
INSERT INTO menudept SELECT CONCAT('D', LPAD(seq, 2, '0')), CONCAT('Dept ', seq), IF(seq <= 20, 1, 2), seq % 2 + 1 FROM seq_1_to_24;
