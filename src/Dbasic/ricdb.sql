-- Reference database "ricdb" (callbook, prefixes, award lists), built with: sqlite3 ricdb < ricdb.sql
-- Column names are the ones the program's queries use. Every table has an integer id for the reference-book form.
-- Latitude/Longitude are degrees; Longitude is positive to the west, as the program's locator conversion expects.

CREATE TABLE Prefix (Prefix varchar(10), DXCCPrefix varchar(10), Country varchar(40), Continent varchar(2), Latitude real, Longitude real, id INTEGER PRIMARY KEY);
INSERT INTO Prefix VALUES ('UA', 'UA', 'European Russia', 'EU', 55.75, -37.62, 1);
INSERT INTO Prefix VALUES ('UA9', 'UA9', 'Asiatic Russia', 'AS', 55.03, -82.92, 2);
INSERT INTO Prefix VALUES ('DL', 'DL', 'Fed. Rep. of Germany', 'EU', 51.00, -10.00, 3);
INSERT INTO Prefix VALUES ('G', 'G', 'England', 'EU', 52.77, 1.47, 4);
INSERT INTO Prefix VALUES ('K', 'K', 'United States', 'NA', 37.53, 91.67, 5);
INSERT INTO Prefix VALUES ('JA', 'JA', 'Japan', 'AS', 36.40, -138.38, 6);
INSERT INTO Prefix VALUES ('F', 'F', 'France', 'EU', 46.00, -2.00, 7);
INSERT INTO Prefix VALUES ('I', 'I', 'Italy', 'EU', 42.82, -12.58, 8);
INSERT INTO Prefix VALUES ('VK', 'VK', 'Australia', 'OC', -23.70, -132.33, 9);

CREATE TABLE Prefix_add (AddPrefix varchar(10), MainPrefix varchar(10), id INTEGER PRIMARY KEY);
INSERT INTO Prefix_add VALUES ('UA', 'UA', 1);
INSERT INTO Prefix_add VALUES ('UA3', 'UA', 2);
INSERT INTO Prefix_add VALUES ('RA', 'UA', 3);
INSERT INTO Prefix_add VALUES ('R3', 'UA', 4);
INSERT INTO Prefix_add VALUES ('UA9', 'UA9', 5);
INSERT INTO Prefix_add VALUES ('R9', 'UA9', 6);
INSERT INTO Prefix_add VALUES ('DL', 'DL', 7);
INSERT INTO Prefix_add VALUES ('DL1', 'DL', 8);
INSERT INTO Prefix_add VALUES ('DA', 'DL', 9);
INSERT INTO Prefix_add VALUES ('G', 'G', 10);
INSERT INTO Prefix_add VALUES ('G4', 'G', 11);
INSERT INTO Prefix_add VALUES ('M', 'G', 12);
INSERT INTO Prefix_add VALUES ('K', 'K', 13);
INSERT INTO Prefix_add VALUES ('K2', 'K', 14);
INSERT INTO Prefix_add VALUES ('W', 'K', 15);
INSERT INTO Prefix_add VALUES ('W1', 'K', 16);
INSERT INTO Prefix_add VALUES ('N', 'K', 17);
INSERT INTO Prefix_add VALUES ('JA', 'JA', 18);
INSERT INTO Prefix_add VALUES ('JA1', 'JA', 19);
INSERT INTO Prefix_add VALUES ('F', 'F', 20);
INSERT INTO Prefix_add VALUES ('I', 'I', 21);
INSERT INTO Prefix_add VALUES ('VK', 'VK', 22);
INSERT INTO Prefix_add VALUES ('VK2', 'VK', 23);

-- Callbook. 15 columns in this order: the call lookup unions SELECT * FROM RIC with a 15-column select from EQFC
-- (call, '*', name, '', '', '', qth, note, '', manager, grid, '', '', state, id).
CREATE TABLE RIC (call_ varchar(20), src_ varchar(5), im_ varchar(30), ot_ varchar(30), fam_ varchar(30), obl_ varchar(40), gor_ varchar(40), adr_ varchar(100), ind_ varchar(10), qsl_ varchar(20), strana_ varchar(30), tel_ varchar(20), mail_ varchar(50), rda_ varchar(10), id INTEGER PRIMARY KEY);
INSERT INTO RIC VALUES ('UA3XYZ', '', 'IVAN', 'PETROVICH', 'SIDOROV', 'MOSCOW REGION', 'PODOLSK', 'PO BOX 1', '142100', '', 'KO85SS', '', '', 'MO-12', 1);
INSERT INTO RIC VALUES ('RA3ABC', '', 'OLGA', 'IVANOVNA', 'PETROVA', 'MOSCOW REGION', 'KLIN', '', '141600', 'UA3XYZ', 'RUSSIA', '', '', 'MO-15', 2);
INSERT INTO RIC VALUES ('UA9XYZ', '', 'SERGEY', 'NIKOLAEVICH', 'KUZNETSOV', 'NOVOSIBIRSK REGION', 'NOVOSIBIRSK', '', '630000', '', 'NO14XX', '', '', 'NS-01', 3);

CREATE TABLE EQFC (call varchar(20), name varchar(30), qth varchar(40), note varchar(100), manager varchar(20), grid varchar(10), state varchar(10), id INTEGER PRIMARY KEY);
INSERT INTO EQFC VALUES ('DL1ABC', 'Hans', 'Berlin', 'eQSL only', '', 'JO62QM', 'D01', 1);
INSERT INTO EQFC VALUES ('G4XYZ', 'Peter', 'London', '', '', 'IO91WM', '', 2);
INSERT INTO EQFC VALUES ('JA1XYZ', 'Taro', 'Tokyo', '', 'JA1ZZZ', 'PM95TQ', '', 3);
INSERT INTO EQFC VALUES ('UA3XYZ', 'Ivan', 'Podolsk', '', '', 'KO85SS', 'MO-12', 4);

-- Locator and RDA lookups; the program unions a 7-column select from Call_Loc (id 0) with SELECT * FROM Call_RDA,
-- so Call_RDA keeps this column order and ids from 1.
CREATE TABLE Call_Loc (call varchar(20), loc varchar(10), dat varchar(15), id INTEGER PRIMARY KEY);
INSERT INTO Call_Loc VALUES ('UA3XYZ', 'KO85SS', '20230115', 1);
INSERT INTO Call_Loc VALUES ('DL1ABC', 'JO62QM', '20220610', 2);
INSERT INTO Call_Loc VALUES ('UA9XYZ', 'NO14XX', '20210301', 3);

CREATE TABLE Call_RDA (id INTEGER PRIMARY KEY, Call varchar(20), LocRDA varchar(10), Dates varchar(30), act varchar(10), By_ varchar(20), dated varchar(15));
INSERT INTO Call_RDA VALUES (1, 'UA3XYZ', 'MO-12', '2020-2023', '', 'RA3ABC', '20230115');
INSERT INTO Call_RDA VALUES (2, 'RA3ABC', 'MO-15', '2019-2023', '', 'UA3XYZ', '20221101');
INSERT INTO Call_RDA VALUES (3, 'UA9XYZ', 'NS-01', '2021', '', 'UA9XYZ', '20210301');

CREATE TABLE IOTA (IOTA varchar(10), Naim varchar(60), id INTEGER PRIMARY KEY);
INSERT INTO IOTA VALUES ('EU-005', 'Great Britain', 1);
INSERT INTO IOTA VALUES ('EU-014', 'Corsica', 2);
INSERT INTO IOTA VALUES ('EU-115', 'Ireland', 3);
INSERT INTO IOTA VALUES ('AS-007', 'Honshu', 4);
INSERT INTO IOTA VALUES ('OC-001', 'Australia', 5);

CREATE TABLE RDA (RDA varchar(10), Naim varchar(60), id INTEGER PRIMARY KEY);
INSERT INTO RDA VALUES ('MO-12', 'Moscow region, Podolsk district', 1);
INSERT INTO RDA VALUES ('MO-15', 'Moscow region, Klin district', 2);
INSERT INTO RDA VALUES ('NS-01', 'Novosibirsk, Central district', 3);

CREATE TABLE DOK (DOK varchar(10), Naim varchar(60), id INTEGER PRIMARY KEY);
INSERT INTO DOK VALUES ('D01', 'Berlin', 1);
INSERT INTO DOK VALUES ('G01', 'Koeln', 2);

CREATE TABLE WFF (WFF varchar(15), Naim varchar(60), id INTEGER PRIMARY KEY);
INSERT INTO WFF VALUES ('RFF-0001', 'Nature reserve, Moscow region', 1);
INSERT INTO WFF VALUES ('DLFF-0001', 'National park, Bavaria', 2);

CREATE TABLE URDA (URDA varchar(10), Naim varchar(60), id INTEGER PRIMARY KEY);
INSERT INTO URDA VALUES ('KV-01', 'Kyiv, district 1', 1);
INSERT INTO URDA VALUES ('KH-01', 'Kharkiv, district 1', 2);
