-- The client's database: the devices linked to each device, in the order the links were made,
-- and the CRM rooms of each region.
CREATE TABLE IF NOT EXISTS Linkage (
    LinkageId INTEGER PRIMARY KEY,
    SourceGuid TEXT NOT NULL,
    TargetGuid TEXT NOT NULL
);

CREATE TABLE IF NOT EXISTS CrmRoom (
    RoomGuid TEXT PRIMARY KEY,
    RoomName TEXT NOT NULL,
    RegionGuid TEXT NOT NULL
);
