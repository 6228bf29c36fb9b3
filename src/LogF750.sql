-- Schema of LogF750.sdf: chart configurations, their data series and the log's readings.
CREATE TABLE ChartSettings (
    Id           TEXT PRIMARY KEY,
    BackColor    TEXT,
    Interval     TEXT,
    IntervalType TEXT
);

CREATE TABLE DataSeries (
    Id         TEXT NOT NULL,
    ParamId    TEXT NOT NULL,
    Color      TEXT,
    LegendText TEXT,
    ChartType  TEXT,
    Secondary  TEXT,
    PRIMARY KEY (Id, ParamId)
);

CREATE TABLE LogParameters (
    ParamId     TEXT PRIMARY KEY,
    Name        TEXT,
    Description TEXT,
    Divisor     TEXT,
    Type        TEXT
);

INSERT INTO LogParameters (ParamId, Name) VALUES
    ('BT1', 'BT1 Ute'),
    ('BT2', 'BT2 Framledning'),
    ('BT3', 'BT3 Returledning'),
    ('BT6', 'BT6 Varmvatten laddning'),
    ('BT7', 'BT7 Varmvatten topp'),
    ('BT12', 'BT12 Kondensor ut'),
    ('BT14', 'BT14 Hetgas'),
    ('BT16', 'BT16 Förångare'),
    ('BT17', 'BT17 Suggas'),
    ('BT20', 'BT20 Frånluft'),
    ('BT21', 'BT21 Avluft'),
    ('BT50', 'BT50 Rum'),
    ('BT63', 'BT63 Framledning efter elpatron'),
    ('BT1avg', 'BT1avg Ute medel'),
    ('GM', 'GM Gradminuter'),
    ('calcSupply', 'calcSupply Beräknad framledning'),
    ('compFreqAct', 'compFreqAct Kompressorfrekvens'),
    ('timeAfterChange', 'timeAfterChange Tid efter ändring'),
    ('BF1', 'BF1 Flöde'),
    ('BS1', 'BS1 Luftflöde'),
    ('AirflowRef', 'AirflowRef Luftflöde ref'),
    ('otIntAdd', 'otIntAdd Intern tillsats'),
    ('RELAYS_PCA_BASE', 'RELAYS_PCA_BASE Reläer');
