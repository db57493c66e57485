-- Stand-in for the hand tracker's PostgreSQL schema (the tracker itself is a host program and is
-- not rebuilt): only the tables and columns that PokerEKG's queries read.
CREATE TABLE prefs (
	pref_key varchar(20) PRIMARY KEY,
	pref_value varchar(50)
);

CREATE TABLE poker_sites (
	site_id integer PRIMARY KEY,
	site_name varchar(50),
	site_abbrev varchar(10)
);

-- alias_id links an account to the player it belongs to; 0 means none.
CREATE TABLE players (
	player_id integer PRIMARY KEY,
	screen_name varchar(50),
	main_site_id integer REFERENCES poker_sites,
	alias_id integer DEFAULT 0
);

-- pl_nl is 1 for pot and no limit games, where the big bet counts double.
CREATE TABLE game_level (
	game_level_id integer PRIMARY KEY,
	game_level_desc varchar(50),
	game_level_big_bet numeric(10,2),
	pl_nl smallint DEFAULT 0
);

CREATE TABLE game (
	game_id integer PRIMARY KEY,
	date_played timestamp,
	game_level_id integer REFERENCES game_level,
	site_id integer REFERENCES poker_sites
);

-- One row per player and hand. The _n and other flag columns are 1 when the hand did that.
CREATE TABLE game_players (
	game_id integer REFERENCES game,
	real_player_id integer REFERENCES players,
	session_id integer,
	hole_cards varchar(3),
	total_bet numeric(10,2),
	total_won numeric(10,2),
	off_the_button smallint,
	big_blind_n smallint DEFAULT 0,
	small_blind_n smallint DEFAULT 0,
	vol_put_money_in_pot smallint DEFAULT 0,
	cold_call_pf smallint DEFAULT 0,
	limp_with_prev_callers smallint DEFAULT 0,
	saw_flop_n smallint DEFAULT 0,
	pre_flop_raise_n smallint DEFAULT 0,
	raised_first_pf smallint DEFAULT 0,
	limp_call_reraise_pf smallint DEFAULT 0,
	chance_to_steal smallint DEFAULT 0,
	pcall smallint DEFAULT 0,
	pfold smallint DEFAULT 0,
	steal_attempted smallint DEFAULT 0,
	folded_to_steal_attempt smallint DEFAULT 0,
	steal_hu_chance smallint DEFAULT 0,
	steal_hu_fold smallint DEFAULT 0,
	went_to_showdown_n smallint DEFAULT 0,
	won_hand smallint DEFAULT 0,
	folded_to_river_bet smallint DEFAULT 0,
	flop_ck_raise_n smallint DEFAULT 0,
	turn_bet_ck_raise_n smallint DEFAULT 0,
	river_bet_ck_raise_n smallint DEFAULT 0,
	PRIMARY KEY (game_id, real_player_id)
);
