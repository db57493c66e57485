-- Stand-in for a second database of the hand tracker (the tracker is not rebuilt), so that Change
-- Database has another to pick: one player, one site, one limit, six hands.
INSERT INTO prefs VALUES ('RP', '1');

INSERT INTO poker_sites VALUES (1, 'Turn Table', 'TT');

INSERT INTO players VALUES (1, 'Grinder', 1, 0);

INSERT INTO game_level VALUES (1, '$10/$20', 20, 0);

INSERT INTO game VALUES
	(1, '2026-10-01 12:00', 1, 1),
	(2, '2026-10-01 12:05', 1, 1),
	(3, '2026-10-01 12:10', 1, 1),
	(4, '2026-10-01 12:15', 1, 1),
	(5, '2026-10-01 12:20', 1, 1),
	(6, '2026-10-01 12:25', 1, 1);

INSERT INTO game_players (game_id, real_player_id, session_id, hole_cards, total_bet, total_won, off_the_button) VALUES
	(1, 1, 1, 'AA', 40, 100, 3),
	(2, 1, 1, 'K7o', 10, 0, 5),
	(3, 1, 1, 'QJs', 30, 0, 1),
	(4, 1, 1, '88', 20, 60, 0),
	(5, 1, 1, 'A4o', 10, 0, 9),
	(6, 1, 1, 'T9s', 20, 50, 2);
