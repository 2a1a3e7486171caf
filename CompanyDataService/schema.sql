CREATE TABLE Companies (CompanyId int PRIMARY KEY);
CREATE TABLE CompanyPolicies (PolicyId int PRIMARY KEY, PolicyName nvarchar(200), StartDate datetime, EndDate datetime,
    CompanyId int NOT NULL REFERENCES Companies (CompanyId));
CREATE TABLE CompanyNews (newsId int PRIMARY KEY, News nvarchar(1000), DateTime datetime,
    CompanyId int NOT NULL REFERENCES Companies (CompanyId));
CREATE TABLE CompanyEvents (EventId int PRIMARY KEY, Event nvarchar(1000), DateTime datetime,
    CompanyId int NOT NULL REFERENCES Companies (CompanyId));
