CREATE DATABASE IF NOT EXISTS zentarel;
CREATE USER IF NOT EXISTS zentarel@localhost IDENTIFIED BY 'zentarel';
GRANT ALL ON zentarel.* TO zentarel@localhost;
CREATE TABLE IF NOT EXISTS zentarel.Garment (Id INT PRIMARY KEY, Action VARCHAR(50) NULL);
