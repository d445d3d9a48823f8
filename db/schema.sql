-- Esquema de la base de dades compartida (MariaDB en lloc de SQL Server, base de dades dbo).
-- Les columnes són les que anomenen els atributs de mapatge de 003 i de 001.
-- Float de SQL Server és DOUBLE aquí; NVarChar(4000) és VARCHAR(1000) per cabre al límit de fila.

CREATE TABLE Personas (
  Id INT NOT NULL PRIMARY KEY,
  nom VARCHAR(1000) NULL,
  cognom1 VARCHAR(1000) NULL,
  cognom2 VARCHAR(1000) NULL,
  dni VARCHAR(1000) NULL,
  adreça VARCHAR(1000) NULL,
  provincia VARCHAR(1000) NULL,
  telefon1 VARCHAR(1000) NULL,
  telefon2 VARCHAR(1000) NULL,
  reserva_id VARCHAR(1000) NULL
);

CREATE TABLE Personas_Client (
  Codi INT NOT NULL PRIMARY KEY,
  mail VARCHAR(1000) NOT NULL,
  password VARCHAR(1000) NOT NULL
);

CREATE TABLE Productes (
  Id INT NOT NULL PRIMARY KEY,
  descripcio VARCHAR(1000) NULL,
  preu DOUBLE NOT NULL,
  nom VARCHAR(16) NOT NULL
);

CREATE TABLE Productes_Reserva (
  Id INT NOT NULL PRIMARY KEY,
  persona_id INT NOT NULL,
  num_nens INT NOT NULL,
  data DATETIME NOT NULL,
  hora_ini INT NOT NULL,
  hora_fi INT NOT NULL,
  hores INT NOT NULL
);

CREATE TABLE Tiquets (
  Id INT NOT NULL PRIMARY KEY,
  Client_Id INT NULL,
  codi_tiquet VARCHAR(1000) NULL,
  estat INT NOT NULL,
  data_act DATETIME NOT NULL
);

CREATE TABLE linia_producteSet (
  Id INT NOT NULL PRIMARY KEY,
  quantitat INT NOT NULL,
  preu DOUBLE NOT NULL,
  producte_id INT NOT NULL,
  tiquet_id INT NOT NULL
);

-- Els botons de producte del taulell passen els ids 1 a 20; el 20 és l'extra de condiment.
INSERT INTO Productes (Id, nom, descripcio, preu) VALUES
  (1, 'Entrada nen', 'Entrada al parc', 6.00),
  (2, 'Entrada adult', 'Acompanyant', 2.00),
  (3, 'Cafè', 'Cafè', 1.20),
  (4, 'Tallat', 'Cafè tallat', 1.30),
  (5, 'Refresc', 'Llauna', 1.80),
  (6, 'Aigua', 'Ampolla 50 cl', 1.00),
  (7, 'Suc', 'Suc de fruita', 1.50),
  (8, 'Cervesa', 'Canya', 1.80),
  (9, 'Entrepà', 'Entrepà de pernil', 3.00),
  (10, 'Frankfurt', 'Frankfurt', 2.50),
  (11, 'Hamburguesa', 'Hamburguesa', 3.50),
  (12, 'Pizza', 'Porció de pizza', 2.50),
  (13, 'Patates', 'Bossa de patates', 1.00),
  (14, 'Crispetes', 'Crispetes', 1.50),
  (15, 'Gelat', 'Gelat', 1.80),
  (16, 'Xocolata', 'Rajola de xocolata', 1.20),
  (17, 'Croissant', 'Croissant', 1.10),
  (18, 'Menú infantil', 'Menú infantil', 5.50),
  (19, 'Mitjons', 'Mitjons antilliscants', 1.50),
  (20, 'Condiment', 'Extra de condiment', 0.30);

-- El client del taulell.
INSERT INTO Personas (Id, nom, cognom1, cognom2, dni) VALUES (1, 'Client', 'de', 'taulell', '00000000T');
