-- The back end's tables, one per entity in src/Data (tables named after the classes).
-- Run by Service when the database file is opened; every statement can be run again.
CREATE TABLE IF NOT EXISTS [PodcastStat] (
    [id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [hash] NVARCHAR(32) NOT NULL,
    [url] NVARCHAR(256) NOT NULL
);

CREATE TABLE IF NOT EXISTS [Preset] (
    [id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [tuner_id] UNIQUEIDENTIFIER NOT NULL,
    [channel_id] INT NOT NULL,
    [scrambled] BIT NOT NULL,
    [enabled] INT NOT NULL,
    [rating] INT NOT NULL,
    [provider] NVARCHAR(32),
    [name] NVARCHAR(64),
    [freq] INT NOT NULL,
    [standard] INT NOT NULL,
    [connector_id] INT NOT NULL,
    [sid] INT NOT NULL,
    [ifec] INT NOT NULL,
    [ifecrate] INT NOT NULL,
    [ofec] INT NOT NULL,
    [ofecrate] INT NOT NULL,
    [modulation] INT NOT NULL,
    [symbol_rate] INT NOT NULL,
    [polarisation] INT NOT NULL,
    [west] BIT NOT NULL,
    [orbital_position] INT NOT NULL,
    [azimuth] INT NOT NULL,
    [elevation] INT NOT NULL,
    [lnb_source] INT NOT NULL,
    [low_oscillator] INT NOT NULL,
    [high_oscillator] INT NOT NULL,
    [lnb_switch] INT NOT NULL,
    [spectral_inversion] INT NOT NULL,
    [bandwidth] INT NOT NULL,
    [lpifec] INT NOT NULL,
    [lpifecrate] INT NOT NULL,
    [halpha] INT NOT NULL,
    [guard] INT NOT NULL,
    [transmission_mode] INT NOT NULL,
    [other_freq_in_use] BIT NOT NULL,
    [path] NVARCHAR(512)
);

CREATE TABLE IF NOT EXISTS [ProductDownload] (
    [id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [product_id] INT NOT NULL,
    [name] NVARCHAR(256) NOT NULL,
    [path] NVARCHAR(1024),
    [done_size] BIGINT NOT NULL,
    [total_size] BIGINT NOT NULL,
    [ready] BIT NOT NULL,
    [clear] BIT NOT NULL
);

CREATE TABLE IF NOT EXISTS [Program] (
    [id] INT NOT NULL PRIMARY KEY,
    [channel_id] INT NOT NULL,
    [episode_id] INT NOT NULL,
    [movie_id] INT NOT NULL,
    [start] DATETIME NOT NULL,
    [stop] DATETIME NOT NULL,
    [is_repeat] BIT NOT NULL,
    [is_live] BIT NOT NULL,
    [is_recommended] BIT NOT NULL,
    [is_deleted] BIT NOT NULL
);

CREATE TABLE IF NOT EXISTS [ProgramActive] (
    [id] INT NOT NULL PRIMARY KEY,
    [channel_id] INT NOT NULL,
    [episode_id] INT NOT NULL,
    [movie_id] INT NOT NULL,
    [start] DATETIME NOT NULL,
    [stop] DATETIME NOT NULL,
    [is_repeat] BIT NOT NULL,
    [is_live] BIT NOT NULL,
    [is_recommended] BIT NOT NULL,
    [is_deleted] BIT NOT NULL
);

CREATE TABLE IF NOT EXISTS [ProgramRelated] (
    [id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [program_id] INT NOT NULL,
    [other_program_id] INT NOT NULL,
    [type] INT NOT NULL
);

CREATE TABLE IF NOT EXISTS [Recording] (
    [id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [web_id] INT NOT NULL,
    [name] NVARCHAR(256) NOT NULL,
    [start] DATETIME NOT NULL,
    [stop] DATETIME,
    [start_delay] INT NOT NULL,
    [stop_delay] INT NOT NULL,
    [state] INT NOT NULL,
    [preset_id] INT,
    [program_id] INT,
    [path] NVARCHAR(1024),
    [rating] INT NOT NULL,
    [channel_id] INT NOT NULL
);
