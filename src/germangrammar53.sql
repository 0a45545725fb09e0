-- The app's database: every table and column that DBHelper reads or writes, with seed rows.
-- Rebuild the shipped copy (see README.md):
--   rm -f src/Resources/raw/germangrammar53.db && sqlite3 src/Resources/raw/germangrammar53.db < src/germangrammar53.sql

CREATE TABLE fahras (
    id INTEGER PRIMARY KEY, ordnum INTEGER DEFAULT 0,
    booknum INTEGER DEFAULT 0, bookname TEXT DEFAULT '', rootnum INTEGER DEFAULT 0, rootname TEXT DEFAULT '',
    fahrasnum INTEGER DEFAULT 0, fahrasname TEXT DEFAULT '', levelnum INTEGER DEFAULT 0, levelname TEXT DEFAULT '',
    testpunkt INTEGER DEFAULT 0, trainpunkt INTEGER DEFAULT 0, selected INTEGER DEFAULT 0,
    a11 INTEGER DEFAULT 0, a12 INTEGER DEFAULT 0, a21 INTEGER DEFAULT 0, a22 INTEGER DEFAULT 0,
    b11 INTEGER DEFAULT 0, b12 INTEGER DEFAULT 0, b21 INTEGER DEFAULT 0, b22 INTEGER DEFAULT 0,
    c11 INTEGER DEFAULT 0, c12 INTEGER DEFAULT 0);

CREATE TABLE lesson (
    id INTEGER PRIMARY KEY, fahrasnum INTEGER DEFAULT 0, ordernum INTEGER DEFAULT 0,
    txt TEXT DEFAULT '', txttype TEXT DEFAULT '', direction INTEGER DEFAULT 0,
    t1txt TEXT DEFAULT '', t1color INTEGER DEFAULT 0, t1weight INTEGER DEFAULT 0,
    x1 INTEGER DEFAULT 0, y1 INTEGER DEFAULT 0, x2 INTEGER DEFAULT 0, y2 INTEGER DEFAULT 0, x3 INTEGER DEFAULT 0, y3 INTEGER DEFAULT 0,
    t2txt TEXT DEFAULT '', t2color INTEGER DEFAULT 0, t2weight INTEGER DEFAULT 0,
    t2x1 INTEGER DEFAULT 0, t2y1 INTEGER DEFAULT 0, t2x2 INTEGER DEFAULT 0, t2y2 INTEGER DEFAULT 0, t2x3 INTEGER DEFAULT 0, t2y3 INTEGER DEFAULT 0,
    t3txt TEXT DEFAULT '', t3color INTEGER DEFAULT 0, t3weight INTEGER DEFAULT 0,
    t3x1 INTEGER DEFAULT 0, t3y1 INTEGER DEFAULT 0, t3x2 INTEGER DEFAULT 0, t3y2 INTEGER DEFAULT 0, t3x3 INTEGER DEFAULT 0, t3y3 INTEGER DEFAULT 0,
    t4txt TEXT DEFAULT '', t4color INTEGER DEFAULT 0, t4weight INTEGER DEFAULT 0,
    t4x1 INTEGER DEFAULT 0, t4y1 INTEGER DEFAULT 0, t4x2 INTEGER DEFAULT 0, t4y2 INTEGER DEFAULT 0, t4x3 INTEGER DEFAULT 0, t4y3 INTEGER DEFAULT 0,
    t5txt TEXT DEFAULT '', t5color INTEGER DEFAULT 0, t5weight INTEGER DEFAULT 0,
    t5x1 INTEGER DEFAULT 0, t5y1 INTEGER DEFAULT 0, t5x2 INTEGER DEFAULT 0, t5y2 INTEGER DEFAULT 0, t5x3 INTEGER DEFAULT 0, t5y3 INTEGER DEFAULT 0,
    grav1 INTEGER DEFAULT 0, grav2 INTEGER DEFAULT 0, grav3 INTEGER DEFAULT 0, grav4 INTEGER DEFAULT 0, grav5 INTEGER DEFAULT 0,
    size1 INTEGER DEFAULT 0, size2 INTEGER DEFAULT 0, size3 INTEGER DEFAULT 0, size4 INTEGER DEFAULT 0, size5 INTEGER DEFAULT 0);

CREATE TABLE worter (
    id INTEGER PRIMARY KEY, fahrasnum INTEGER DEFAULT 0, wordde TEXT DEFAULT '', worden TEXT DEFAULT '', wordar TEXT DEFAULT '',
    imgnum INTEGER DEFAULT 0, imgname TEXT DEFAULT '', articlede TEXT DEFAULT '', pluralde TEXT DEFAULT '',
    fav INTEGER DEFAULT 0, lastans INTEGER DEFAULT 0);

CREATE TABLE questionselect (
    id INTEGER PRIMARY KEY, regelnum INTEGER DEFAULT 0, q1 TEXT DEFAULT '', q2 TEXT DEFAULT '',
    ans1 TEXT DEFAULT '', ans2 TEXT DEFAULT '', ans3 TEXT DEFAULT '', ans4 TEXT DEFAULT '', correctanswer TEXT DEFAULT '',
    lastanswer INTEGER DEFAULT 0, testlastanswer TEXT DEFAULT '', fav INTEGER DEFAULT 0);

CREATE TABLE questionchoice (
    id INTEGER PRIMARY KEY, fahrasnum INTEGER DEFAULT 0, qtext TEXT DEFAULT '', qnum INTEGER DEFAULT 0, qlevel INTEGER DEFAULT 0,
    ch1 TEXT DEFAULT '', ch2 TEXT DEFAULT '', ch3 TEXT DEFAULT '', ch4 TEXT DEFAULT '', ch5 TEXT DEFAULT '', ch6 TEXT DEFAULT '',
    info TEXT DEFAULT '', infostr TEXT DEFAULT '', infonum INTEGER DEFAULT 0,
    answer INTEGER DEFAULT 0, answertrue INTEGER DEFAULT 0, answerfalse INTEGER DEFAULT 0);

CREATE TABLE answerchoice (id INTEGER PRIMARY KEY, qnum INTEGER DEFAULT 0, ans TEXT DEFAULT '', anstrue INTEGER DEFAULT 0);

CREATE TABLE questionsort (id INTEGER PRIMARY KEY, fahrasnum INTEGER DEFAULT 0);

CREATE TABLE sortword (id INTEGER PRIMARY KEY, qnum INTEGER DEFAULT 0, word1 TEXT DEFAULT '', ordnum INTEGER DEFAULT 0, festsort INTEGER DEFAULT 0, info TEXT DEFAULT '');

CREATE TABLE questionspace (id INTEGER PRIMARY KEY, fahrasnum INTEGER DEFAULT 0);

CREATE TABLE spaceword (id INTEGER PRIMARY KEY, qnum INTEGER DEFAULT 0, word1 TEXT DEFAULT '', ordnum INTEGER DEFAULT 0, festsort INTEGER DEFAULT 0, info TEXT DEFAULT '');

CREATE TABLE questionwrite (
    id INTEGER PRIMARY KEY, fahrasnum INTEGER DEFAULT 0, qtext TEXT DEFAULT '', qnum INTEGER DEFAULT 0, qlevel INTEGER DEFAULT 0,
    lab1 TEXT DEFAULT '', ans1 TEXT DEFAULT '', lab2 TEXT DEFAULT '', ans2 TEXT DEFAULT '', lab3 TEXT DEFAULT '', info TEXT DEFAULT '');

CREATE TABLE regel (id INTEGER PRIMARY KEY, pdftextde TEXT DEFAULT '', testpunkt INTEGER DEFAULT 0);

CREATE TABLE info (id INTEGER PRIMARY KEY, infonum INTEGER DEFAULT 0, language TEXT DEFAULT '', info TEXT DEFAULT '');

CREATE TABLE generalvar (id INTEGER PRIMARY KEY, numvalue INTEGER DEFAULT 0);

CREATE TABLE generaldata (num INTEGER PRIMARY KEY, val INTEGER DEFAULT 0);

CREATE TABLE variable (state INTEGER PRIMARY KEY, val INTEGER DEFAULT 0);

CREATE TABLE testreview (
    id INTEGER PRIMARY KEY, num INTEGER DEFAULT 0, w1 TEXT DEFAULT '', w2 TEXT DEFAULT '',
    btn1 TEXT DEFAULT '', btn2 TEXT DEFAULT '', btn3 TEXT DEFAULT '', btn4 TEXT DEFAULT '',
    answered INTEGER DEFAULT 0, correctanswer INTEGER DEFAULT 0);

CREATE TABLE questions (
    qnum INTEGER PRIMARY KEY, numval2 TEXT DEFAULT '',
    ans1answered INTEGER DEFAULT 0, ans2answered INTEGER DEFAULT 0, ans3answered INTEGER DEFAULT 0);

INSERT INTO fahras (id, ordnum, booknum, bookname, rootnum, rootname, fahrasnum, fahrasname, levelnum, levelname, testpunkt, b11, b12) VALUES
(1, 1, 1, 'Grammatik B1', 1, 'Nebensätze', 1, 'Relativsätze', 12, 'B1', 40, 1, 0),
(2, 2, 1, 'Grammatik B1', 2, 'Verben', 2, 'Passiv', 12, 'B1', 10, 1, 0),
(3, 3, 1, 'Grammatik B1', 2, 'Verben', 3, 'Konjunktiv II', 12, 'B1', 70, 0, 1);

INSERT INTO lesson (fahrasnum, ordernum, txttype, txt, x1, y1, x2, y2, x3, y3) VALUES
(1, 1, 'h5', 'Relativsätze', 0, 0, 0, 0, 0, 0),
(1, 2, 'div', 'Ein Relativsatz beschreibt ein Nomen genauer. Das Relativpronomen steht am Anfang, das Verb steht am Ende.', 50, 65, 75, 81, 101, 105),
(1, 5, 'note', 'Achtung: Im Dativ Plural heißt das Relativpronomen denen.', 51, 56, 0, 0, 0, 0),
(1, 6, 'img', 'img23', 0, 0, 0, 0, 0, 0),
(2, 1, 'h6', 'Das Passiv', 0, 0, 0, 0, 0, 0),
(2, 2, 'div', 'Das Passiv bildet man mit werden und dem Partizip II.', 26, 32, 41, 52, 0, 0),
(2, 4, 'note', 'Wer die Handlung macht, ist im Passiv oft nicht wichtig.', 42, 55, 0, 0, 0, 0),
(3, 1, 'h5', 'Konjunktiv II', 0, 0, 0, 0, 0, 0),
(3, 2, 'div', 'Mit dem Konjunktiv II spricht man über Wünsche und irreale Bedingungen.', 39, 46, 51, 70, 0, 0),
(3, 3, 'note', 'Die meisten Verben bilden den Konjunktiv II mit würde und dem Infinitiv.', 48, 53, 62, 71, 0, 0),
(3, 5, 'img', 'img26', 0, 0, 0, 0, 0, 0);

INSERT INTO lesson (fahrasnum, ordernum, txttype, t1txt, t1color, t1weight, t2txt, t2color, t2weight, t3txt, t3color, t3weight, t4txt, t4color, t4weight, t5txt, t5color, t5weight) VALUES
(1, 3, 'table', 'Kasus', 60, 2, 'maskulin', 60, 2, 'feminin', 60, 2, 'neutral', 60, 2, 'Plural', 60, 2);

INSERT INTO lesson (fahrasnum, ordernum, txttype, t1txt, t1color, t1weight, t2txt, t2weight, t3txt, t3weight, t4txt, t4weight, t5txt, t5weight, t5x1, t5y1) VALUES
(1, 4, 'table', 'Dativ', 40, 2, 'dem', 2, 'der', 2, 'dem', 2, 'denen', 2, 0, 5);

INSERT INTO lesson (fahrasnum, ordernum, txttype, t1txt, t1color, t1weight, t2txt, t2color, t2weight, t2x1, t2y1, t2x2, t2y2) VALUES
(2, 3, 'table', 'Präsens', 40, 1, 'Das Haus wird gebaut.', 42, 3, 9, 13, 14, 20);

INSERT INTO lesson (fahrasnum, ordernum, txttype, t1txt, t1color, t1weight, t2txt, t2color, t2weight, t2x1, t2y1, t3txt, t3color, t3weight, t4txt, t4color, t4weight, t4x1, t4y1) VALUES
(3, 4, 'table', 'sein', 40, 1, 'ich wäre', 41, 2, 4, 8, 'haben', 40, 1, 'ich hätte', 41, 2, 4, 9);

INSERT INTO questionsort (id, fahrasnum) VALUES (1, 1), (2, 1), (3, 2), (4, 2), (5, 3), (6, 3);

INSERT INTO sortword (qnum, ordnum, word1) VALUES
(1, 0, 'Das'), (1, 1, 'ist'), (1, 2, 'der'), (1, 3, 'Mann,'), (1, 4, 'der'), (1, 5, 'hier'), (1, 6, 'wohnt.'),
(2, 0, 'Ich'), (2, 1, 'kenne'), (2, 2, 'die'), (2, 3, 'Frau,'), (2, 4, 'die'), (2, 5, 'dort'), (2, 6, 'arbeitet.'),
(3, 0, 'Das'), (3, 1, 'Haus'), (3, 2, 'wird'), (3, 3, 'im'), (3, 4, 'Sommer'), (3, 5, 'gebaut.'),
(4, 0, 'Der'), (4, 1, 'Brief'), (4, 2, 'wurde'), (4, 3, 'gestern'), (4, 4, 'geschrieben.'),
(5, 0, 'Wenn'), (5, 1, 'ich'), (5, 2, 'Zeit'), (5, 3, 'hätte,'), (5, 4, 'würde'), (5, 5, 'ich'), (5, 6, 'reisen.'),
(6, 0, 'Ich'), (6, 1, 'würde'), (6, 2, 'gern'), (6, 3, 'mehr'), (6, 4, 'Deutsch'), (6, 5, 'sprechen.');

INSERT INTO questionspace (id, fahrasnum) VALUES (1, 1), (2, 2), (3, 3);

INSERT INTO spaceword (qnum, ordnum, word1, festsort) VALUES
(1, 0, 'Der', 1), (1, 1, 'Mann,', 1), (1, 2, 'dem', 0), (1, 3, 'ich', 1), (1, 4, 'helfe,', 1), (1, 5, 'ist', 1), (1, 6, 'nett.', 1),
(2, 0, 'Die', 1), (2, 1, 'Tür', 1), (2, 2, 'wird', 0), (2, 3, 'geöffnet.', 1),
(3, 0, 'Ich', 1), (3, 1, 'hätte', 0), (3, 2, 'gern', 1), (3, 3, 'Zeit.', 1);

INSERT INTO questionwrite (id, fahrasnum, qnum, qlevel, lab1, ans1, lab2, ans2, lab3) VALUES
(13, 1, 1, 1, 'Das ist die Frau,', 'die', 'mir', 'geholfen', 'hat.'),
(14, 1, 2, 1, 'Das Kind,', 'dem', 'ich das Buch', 'schenke', ', liest gern.'),
(15, 2, 1, 1, 'Das Auto', 'wird', 'in der Werkstatt', 'repariert', '.'),
(16, 2, 2, 1, 'Die Briefe', 'wurden', 'gestern', 'geschrieben', '.'),
(17, 3, 1, 1, 'Wenn ich reich', 'wäre', ',', 'würde', 'ich ein Haus kaufen.'),
(18, 3, 2, 1, 'Ich', 'hätte', 'gern einen', 'Kaffee', '.');

INSERT INTO questionselect (id, regelnum, q1, q2, ans1, ans2, ans3, ans4, correctanswer, lastanswer, testlastanswer, fav) VALUES
(1, 1, 'Das ist der Mann,', 'ich geholfen habe.', 'den', 'dem', 'der', 'dessen', 'dem', 1, 'den', 1),
(2, 1, 'Die Frau,', 'dort wohnt, ist Ärztin.', 'die', 'der', 'deren', 'denen', 'die', 2, 'die', 0),
(3, 1, 'Die Kinder,', 'ich Bücher schenke, lesen gern.', 'den', 'die', 'denen', 'deren', 'denen', 0, '', 0),
(4, 2, 'Das Haus', '1990 gebaut.', 'wird', 'wurde', 'hat', 'ist', 'wurde', 1, 'wird', 0),
(5, 2, 'Der Brief muss heute', 'werden.', 'schreiben', 'schrieb', 'geschrieben', 'schreibt', 'geschrieben', 0, '', 1),
(6, 2, 'Die Fenster', 'jeden Tag geputzt.', 'werden', 'wird', 'worden', 'wurde', 'werden', 2, 'werden', 0),
(7, 3, 'Wenn ich Zeit', ', käme ich mit.', 'habe', 'hätte', 'hatte', 'haben', 'hätte', 1, 'hatte', 0),
(8, 3, 'Ich', 'gern am Meer.', 'wäre', 'war', 'bin', 'sei', 'wäre', 0, '', 0),
(9, 3, 'An deiner Stelle', 'ich mehr lernen.', 'werde', 'würde', 'wurde', 'wird', 'würde', 2, 'würde', 1);

INSERT INTO questionchoice (id, fahrasnum, qtext, qnum, qlevel, ch1, ch2, ch3, ch4, ch5, ch6, info, infostr, infonum) VALUES
(1, 80, 'Der Mann, ___ ich helfe, ist alt.', 1, 1, 'dem', 'den', 'der', '', '', '', 'Relativpronomen im Dativ', 'Relativpronomen im Dativ', 1),
(2, 80, 'Das Haus ___ 1990 gebaut.', 2, 1, 'wurde', 'wird', 'hat', 'ist', '', '', 'Passiv Präteritum', 'Passiv Präteritum', 2),
(3, 80, 'Wenn ich reich ___, würde ich reisen.', 3, 1, 'wäre', 'war', '', '', '', '', 'Konjunktiv II von sein', 'Konjunktiv II von sein', 3),
(4, 80, 'Die Stadt, in ___ ich wohne, ist schön.', 4, 2, 'der', 'die', 'dem', 'den', 'deren', 'denen', 'Relativpronomen nach Präposition', 'Relativpronomen nach Präposition', 1),
(5, 1, 'Die Kinder, ___ ich Bücher schenke, lesen gern.', 1, 1, 'denen', 'den', 'die', '', '', '', 'Dativ Plural', 'Dativ Plural', 1),
(6, 2, 'Der Brief muss heute geschrieben ___.', 1, 1, 'werden', 'wurde', '', '', '', '', 'Passiv mit Modalverb', 'Passiv mit Modalverb', 2),
(7, 3, 'Ich ___ gern mehr Zeit.', 1, 1, 'hätte', 'habe', 'hatte', '', '', '', 'Konjunktiv II von haben', 'Konjunktiv II von haben', 3);

INSERT INTO answerchoice (qnum, ans, anstrue) VALUES
(1, 'dem', 1), (1, 'den', 0), (1, 'der', 0),
(2, 'wurde', 1), (2, 'wird', 0), (2, 'hat', 0), (2, 'ist', 0),
(3, 'wäre', 1), (3, 'war', 0),
(4, 'der', 1), (4, 'die', 0), (4, 'dem', 0), (4, 'den', 0), (4, 'deren', 0), (4, 'denen', 0),
(5, 'denen', 1), (5, 'den', 0), (5, 'die', 0),
(6, 'werden', 1), (6, 'wurde', 0),
(7, 'hätte', 1), (7, 'habe', 0), (7, 'hatte', 0);

INSERT INTO worter (id, fahrasnum, wordde, worden, wordar, imgnum, imgname, articlede, pluralde, fav, lastans) VALUES
(1, 1, 'Mann', 'man', 'رجل', 1, 'img27', 'der', 'die Männer', 1, 0),
(2, 1, 'Frau', 'woman', 'امرأة', 2, 'img28', 'die', 'die Frauen', 0, 2),
(3, 2, 'Haus', 'house', 'بيت', 3, 'img29', 'das', 'die Häuser', 0, 0),
(4, 2, 'Brief', 'letter', 'رسالة', 4, 'img30', 'der', 'die Briefe', 1, 2),
(5, 3, 'Zeit', 'time', 'وقت', 5, 'img31', 'die', 'die Zeiten', 0, 0);

INSERT INTO regel (id, pdftextde, testpunkt) VALUES (1, 'relativsaetze.pdf', 0), (2, 'passiv.pdf', 0), (3, 'konjunktiv2.pdf', 0);

INSERT INTO info (infonum, language, info) VALUES
(1, 'de', 'Das Relativpronomen richtet sich im Genus nach dem Nomen, im Kasus nach dem Relativsatz.'),
(1, 'en', 'The relative pronoun takes its gender from the noun and its case from the relative clause.'),
(2, 'de', 'Das Passiv bildet man mit werden und dem Partizip II.'),
(3, 'de', 'Den Konjunktiv II bildet man meist mit würde und dem Infinitiv.');

INSERT INTO generalvar (id, numvalue) VALUES (1, 0), (10, 1);

INSERT INTO generaldata (num, val) VALUES (1, 0);

INSERT INTO variable (state, val) VALUES (1, 0), (2, 5);

INSERT INTO questions (qnum, numval2) VALUES (1, ''), (2, '');
