-- Stand-in sample for the hand tracker's database (the tracker is not rebuilt): the player of
-- pref 'RP' (Hero) with an alias on a second site, two limits, 36 hands over four days and six
-- sessions, and an opponent in every hand.
INSERT INTO prefs VALUES ('RP', '1');

INSERT INTO poker_sites VALUES (1, 'River Room', 'RR'), (2, 'Flop Club', 'FC');

INSERT INTO players VALUES (1, 'Hero', 1, 0), (2, 'HeroToo', 2, 1), (3, 'Villain', 1, 0);

INSERT INTO game_level VALUES (1, '$2/$4', 4, 0), (2, 'NL $1/$2', 2, 1);

-- game_id, date_played, game_level_id, site_id
INSERT INTO game VALUES
	(1, '2026-11-02 20:00', 1, 1),
	(2, '2026-11-02 20:04', 1, 1),
	(3, '2026-11-02 20:08', 1, 1),
	(4, '2026-11-02 20:12', 1, 1),
	(5, '2026-11-02 20:16', 1, 1),
	(6, '2026-11-02 20:20', 1, 1),
	(7, '2026-11-02 20:24', 1, 1),
	(8, '2026-11-02 20:28', 1, 1),
	(9, '2026-11-02 20:32', 1, 1),
	(10, '2026-11-03 19:00', 1, 1),
	(11, '2026-11-03 19:05', 1, 1),
	(12, '2026-11-03 19:10', 1, 1),
	(13, '2026-11-03 19:15', 1, 1),
	(14, '2026-11-03 19:20', 1, 1),
	(15, '2026-11-03 22:00', 2, 2),
	(16, '2026-11-03 22:05', 2, 2),
	(17, '2026-11-03 22:10', 2, 2),
	(18, '2026-11-03 22:15', 2, 2),
	(19, '2026-11-05 21:00', 2, 2),
	(20, '2026-11-05 21:03', 2, 2),
	(21, '2026-11-05 21:06', 2, 2),
	(22, '2026-11-05 21:09', 2, 2),
	(23, '2026-11-05 21:12', 2, 2),
	(24, '2026-11-05 21:15', 2, 2),
	(25, '2026-11-05 21:18', 2, 2),
	(26, '2026-11-05 21:21', 2, 2),
	(27, '2026-11-05 21:24', 2, 2),
	(28, '2026-11-09 18:00', 1, 1),
	(29, '2026-11-09 18:06', 1, 1),
	(30, '2026-11-09 18:12', 1, 1),
	(31, '2026-11-09 18:18', 1, 1),
	(32, '2026-11-09 18:24', 1, 1),
	(33, '2026-11-09 21:30', 1, 1),
	(34, '2026-11-09 21:36', 1, 1),
	(35, '2026-11-09 21:42', 1, 1),
	(36, '2026-11-09 21:48', 1, 1);

-- game_id, real_player_id, session_id, hole_cards, total_bet, total_won, off_the_button
INSERT INTO game_players (game_id, real_player_id, session_id, hole_cards, total_bet, total_won, off_the_button) VALUES
	(1, 1, 1, 'AA', 8, 20, 3),
	(2, 1, 1, '72o', 2, 0, 5),
	(3, 1, 1, 'AKs', 12, 0, 1),
	(4, 1, 1, 'JTs', 4, 10, 0),
	(5, 1, 1, '93o', 2, 0, 9),
	(6, 1, 1, 'KK', 16, 40, 4),
	(7, 1, 1, 'Q8o', 0, 0, 2),
	(8, 1, 1, '55', 6, 0, 6),
	(9, 1, 1, 'AKo', 10, 24, 0),
	(10, 1, 2, 'T9s', 4, 0, 8),
	(11, 1, 2, 'A5s', 6, 14, 1),
	(12, 1, 2, 'QQ', 14, 0, 2),
	(13, 1, 2, '82o', 2, 0, 7),
	(14, 1, 2, 'KJo', 8, 18, 3),
	(15, 2, 3, 'AA', 10, 26, 0),
	(16, 2, 3, '65s', 3, 0, 4),
	(17, 2, 3, 'K2o', 1, 0, 9),
	(18, 2, 3, 'AQs', 8, 0, 1),
	(19, 2, 4, 'JJ', 12, 30, 5),
	(20, 2, 4, 'T8o', 1, 0, 8),
	(21, 2, 4, '87s', 4, 9, 2),
	(22, 2, 4, 'AKo', 20, 0, 0),
	(23, 2, 4, '43o', 0, 0, 6),
	(24, 2, 4, '99', 6, 15, 3),
	(25, 2, 4, 'QJs', 5, 0, 1),
	(26, 2, 4, 'A9o', 3, 7, 7),
	(27, 2, 4, '22', 2, 0, 4),
	(28, 1, 5, 'AJs', 6, 16, 2),
	(29, 1, 5, 'T2o', 2, 0, 9),
	(30, 1, 5, 'KQs', 10, 0, 1),
	(31, 1, 5, '77', 8, 22, 5),
	(32, 1, 5, 'J4o', 0, 0, 6),
	(33, 1, 6, 'AA', 12, 30, 3),
	(34, 1, 6, '96s', 4, 0, 0),
	(35, 1, 6, '54s', 2, 6, 8),
	(36, 1, 6, 'Q3o', 2, 0, 2);

-- The flags, by game
UPDATE game_players SET big_blind_n = 1 WHERE game_id IN (3, 11, 18, 25, 30);
UPDATE game_players SET small_blind_n = 1 WHERE game_id IN (5, 17, 29);
UPDATE game_players SET vol_put_money_in_pot = 1 WHERE game_id IN (1, 3, 4, 6, 8, 9, 10, 11, 12, 14, 15, 16, 18, 19, 21, 22, 24, 25, 26, 28, 30, 31, 33, 34, 35);
UPDATE game_players SET cold_call_pf = 1 WHERE game_id IN (4, 16, 21);
UPDATE game_players SET limp_with_prev_callers = 1 WHERE game_id IN (10, 35);
UPDATE game_players SET saw_flop_n = 1 WHERE game_id IN (1, 3, 4, 6, 8, 9, 10, 11, 12, 14, 15, 16, 18, 19, 21, 22, 24, 25, 26, 27, 28, 30, 31, 33, 34, 35);
UPDATE game_players SET pre_flop_raise_n = 1 WHERE game_id IN (1, 3, 6, 9, 12, 15, 19, 22, 24, 28, 31, 33);
UPDATE game_players SET raised_first_pf = 1 WHERE game_id IN (1, 9, 15, 28, 33);
UPDATE game_players SET limp_call_reraise_pf = 1 WHERE game_id IN (8);
UPDATE game_players SET chance_to_steal = 1 WHERE game_id IN (4, 9, 15, 22, 34);
UPDATE game_players SET pcall = 1 WHERE game_id IN (4);
UPDATE game_players SET pfold = 1 WHERE game_id IN (34);
UPDATE game_players SET steal_attempted = 1 WHERE game_id IN (9, 15, 22);
UPDATE game_players SET folded_to_steal_attempt = 1 WHERE game_id IN (3, 18);
UPDATE game_players SET steal_hu_chance = 1 WHERE game_id IN (11, 30);
UPDATE game_players SET steal_hu_fold = 1 WHERE game_id IN (30);
UPDATE game_players SET went_to_showdown_n = 1 WHERE game_id IN (1, 3, 6, 12, 19, 22, 31, 33);
UPDATE game_players SET won_hand = 1 WHERE game_id IN (1, 4, 6, 9, 11, 14, 15, 19, 21, 24, 26, 28, 31, 33, 35);
UPDATE game_players SET folded_to_river_bet = 1 WHERE game_id IN (10, 25);
UPDATE game_players SET flop_ck_raise_n = 1 WHERE game_id IN (6, 24);
UPDATE game_players SET turn_bet_ck_raise_n = 1 WHERE game_id IN (19);
UPDATE game_players SET river_bet_ck_raise_n = 1 WHERE game_id IN (33);

-- The opponent takes the other side of each hand.
INSERT INTO game_players (game_id, real_player_id, session_id, hole_cards, total_bet, total_won, off_the_button)
	SELECT game_id, 3, session_id + 100, '32o', total_won, total_bet, (off_the_button + 1) % 10 FROM game_players;
