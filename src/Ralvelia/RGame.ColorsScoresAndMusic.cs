/*
 * Holds a mixed set of game helpers: hand-entered glyph metrics for the text font, tint blends
 * between fixed enemy color pairs, per-difficulty top-three XP and gold tables, music track
 * changes with fades, a reset of sound counters, and upgrade cost and name lookups. InitCharInfo
 * creates char_infos, so it has to run before the table is read. Scores pass from AddNewScores
 * through InsertScore into ranked arrays, and BestXP and BestGold read them back. PlayMusicTrack
 * and MusicFadeOut mostly set music_track_next, music_fade_out and music_fade_speed.
 * UpdateMusicTrack reads that shared state on every call to lower or raise the fade and to swap
 * tracks.
 */
using UnityEngine;

namespace Ralvelia
{
	public partial class RGame
	{
	/// <summary>
	/// Builds char_infos from hand-set metrics for the text glyph sheet, one entry per character
	/// code. Each entry gives the glyph's cell position and size in the sheet, its x and y offsets,
	/// and the advance to the next character.
	/// </summary>
	public void InitCharInfo()
	{
		// Entries up to index 125 are written below, so NUM_TEXT_CHARS must be at least 126, or
		// the assignments throw IndexOutOfRangeException.
		char_infos = new CharacterInfo[NUM_TEXT_CHARS];
		// The font's line unit in sheet pixels: the 0.225 descender push in InitTextUVs is the 19
		// pixels a 'g' reaches below the baseline.
		char_base = 84;
		// Every code starts with all-zero metrics. Codes given no entry below keep zero width,
		// height and advance: those under 32, the gaps 35, 36, 38, 42, 64, 92 and 124, and
		// anything from 126 up.
		for (int i = 0;i < NUM_TEXT_CHARS;i++) {
			char_infos[i].x = 0;
			char_infos[i].y = 0;
			char_infos[i].width = 0;
			char_infos[i].height = 0;
			char_infos[i].xoffset = 0;
			char_infos[i].yoffset = 0;
			char_infos[i].xadvance = 0;
		}
		// Space has only a 5 by 5 cell, and its advance of 22 is what separates words. Brackets
		// and parentheses use the same advance.
		char_infos[32].x = 500;
		char_infos[32].y = 58;
		char_infos[32].width = 5;
		char_infos[32].height = 5;
		char_infos[32].xoffset = -2;
		char_infos[32].yoffset = 82;
		char_infos[32].xadvance = 22;
		char_infos[33].x = 494;
		char_infos[33].y = 292;
		char_infos[33].width = 15;
		char_infos[33].height = 58;
		char_infos[33].xoffset = 17;
		char_infos[33].yoffset = 9;
		char_infos[33].xadvance = 15;
		char_infos[34].x = 462;
		char_infos[34].y = 447;
		char_infos[34].width = 32;
		char_infos[34].height = 23;
		char_infos[34].xoffset = 11;
		char_infos[34].yoffset = 9;
		char_infos[34].xadvance = 28;
		char_infos[37].x = 78;
		char_infos[37].y = 82;
		char_infos[37].width = 72;
		char_infos[37].height = 58;
		char_infos[37].xoffset = 17;
		char_infos[37].yoffset = 9;
		char_infos[37].xadvance = 74;
		char_infos[39].x = 0;
		char_infos[39].y = 476;
		char_infos[39].width = 20;
		char_infos[39].height = 23;
		char_infos[39].xoffset = 11;
		char_infos[39].yoffset = 9;
		char_infos[39].xadvance = 15;
		// The sheet row at y 0 is packed edge to edge: braces at 0 and 26, parentheses and square
		// brackets from 52 to 132, then j, g, p, q, y, semicolon, M and t, ending at x 510.
		// Widening any glyph in that row means moving every later x in the row.
		char_infos[40].x = 112;
		char_infos[40].y = 0;
		char_infos[40].width = 20;
		char_infos[40].height = 82;
		char_infos[40].xoffset = 17;
		// A yoffset of -3 with height 82 makes the brackets span rows -3 to 79. These are the
		// tallest cells in the table and the only ones that start above offset zero.
		char_infos[40].yoffset = -3;
		char_infos[40].xadvance = 22;
		char_infos[41].x = 52;
		char_infos[41].y = 0;
		char_infos[41].width = 20;
		char_infos[41].height = 82;
		char_infos[41].xoffset = 17;
		char_infos[41].yoffset = -3;
		char_infos[41].xadvance = 22;
		char_infos[43].x = 208;
		char_infos[43].y = 430;
		char_infos[43].width = 52;
		char_infos[43].height = 46;
		char_infos[43].xoffset = 17;
		char_infos[43].yoffset = 15;
		char_infos[43].xadvance = 54;
		char_infos[44].x = 478;
		char_infos[44].y = 355;
		char_infos[44].width = 19;
		char_infos[44].height = 26;
		char_infos[44].xoffset = 7;
		char_infos[44].yoffset = 53;
		char_infos[44].xadvance = 15;
		char_infos[45].x = 97;
		char_infos[45].y = 476;
		char_infos[45].width = 39;
		char_infos[45].height = 10;
		char_infos[45].xoffset = 17;
		char_infos[45].yoffset = 31;
		char_infos[45].xadvance = 41;
		char_infos[46].x = 497;
		char_infos[46].y = 350;
		char_infos[46].width = 10;
		char_infos[46].height = 10;
		char_infos[46].xoffset = 17;
		char_infos[46].yoffset = 53;
		char_infos[46].xadvance = 15;
		char_infos[47].x = 455;
		char_infos[47].y = 118;
		char_infos[47].width = 53;
		char_infos[47].height = 58;
		char_infos[47].xoffset = 17;
		char_infos[47].yoffset = 9;
		char_infos[47].xadvance = 54;
		// Digits other than 4 share an advance of 66, so runs of digits line up in columns. The 4
		// at index 52 is wider, at 71, with an advance of 73.
		char_infos[48].x = 0;
		char_infos[48].y = 314;
		char_infos[48].width = 65;
		char_infos[48].height = 58;
		char_infos[48].xoffset = 17;
		char_infos[48].yoffset = 9;
		char_infos[48].xadvance = 66;
		char_infos[49].x = 188;
		char_infos[49].y = 372;
		char_infos[49].width = 40;
		char_infos[49].height = 58;
		// The narrower 1 (width 40) keeps the 66 advance and is drawn 11 pixels further right than
		// the other digits, with xoffset 28 against 17.
		char_infos[49].xoffset = 28;
		char_infos[49].yoffset = 9;
		char_infos[49].xadvance = 66;
		char_infos[50].x = 65;
		char_infos[50].y = 314;
		char_infos[50].width = 65;
		char_infos[50].height = 58;
		char_infos[50].xoffset = 17;
		char_infos[50].yoffset = 9;
		char_infos[50].xadvance = 66;
		char_infos[51].x = 130;
		char_infos[51].y = 314;
		char_infos[51].width = 65;
		char_infos[51].height = 58;
		char_infos[51].xoffset = 17;
		char_infos[51].yoffset = 9;
		char_infos[51].xadvance = 66;
		char_infos[52].x = 292;
		char_infos[52].y = 65;
		char_infos[52].width = 71;
		char_infos[52].height = 58;
		char_infos[52].xoffset = 17;
		char_infos[52].yoffset = 9;
		char_infos[52].xadvance = 73;
		char_infos[53].x = 195;
		char_infos[53].y = 309;
		char_infos[53].width = 65;
		char_infos[53].height = 58;
		char_infos[53].xoffset = 17;
		char_infos[53].yoffset = 9;
		char_infos[53].xadvance = 66;
		char_infos[54].x = 260;
		char_infos[54].y = 297;
		char_infos[54].width = 65;
		char_infos[54].height = 58;
		char_infos[54].xoffset = 17;
		char_infos[54].yoffset = 9;
		char_infos[54].xadvance = 66;
		char_infos[55].x = 0;
		char_infos[55].y = 140;
		char_infos[55].width = 65;
		char_infos[55].height = 58;
		char_infos[55].xoffset = 17;
		char_infos[55].yoffset = 9;
		char_infos[55].xadvance = 66;
		char_infos[56].x = 260;
		char_infos[56].y = 123;
		char_infos[56].width = 65;
		char_infos[56].height = 58;
		char_infos[56].xoffset = 17;
		char_infos[56].yoffset = 9;
		char_infos[56].xadvance = 66;
		char_infos[57].x = 130;
		char_infos[57].y = 140;
		char_infos[57].width = 65;
		char_infos[57].height = 58;
		char_infos[57].xoffset = 17;
		char_infos[57].yoffset = 9;
		char_infos[57].xadvance = 66;
		char_infos[58].x = 270;
		char_infos[58].y = 355;
		char_infos[58].width = 10;
		char_infos[58].height = 52;
		char_infos[58].xoffset = 17;
		char_infos[58].yoffset = 15;
		char_infos[58].xadvance = 15;
		char_infos[59].x = 370;
		char_infos[59].y = 0;
		char_infos[59].width = 19;
		char_infos[59].height = 64;
		char_infos[59].xoffset = 7;
		char_infos[59].yoffset = 15;
		char_infos[59].xadvance = 15;
		char_infos[60].x = 52;
		char_infos[60].y = 372;
		char_infos[60].width = 47;
		char_infos[60].height = 58;
		char_infos[60].xoffset = 16;
		char_infos[60].yoffset = 9;
		char_infos[60].xadvance = 47;
		char_infos[61].x = 410;
		char_infos[61].y = 447;
		char_infos[61].width = 52;
		char_infos[61].height = 30;
		char_infos[61].xoffset = 17;
		char_infos[61].yoffset = 23;
		char_infos[61].xadvance = 54;
		char_infos[62].x = 99;
		char_infos[62].y = 372;
		char_infos[62].width = 46;
		char_infos[62].height = 58;
		char_infos[62].xoffset = 17;
		char_infos[62].yoffset = 9;
		char_infos[62].xadvance = 47;
		char_infos[63].x = 0;
		char_infos[63].y = 198;
		char_infos[63].width = 65;
		char_infos[63].height = 58;
		char_infos[63].xoffset = 17;
		char_infos[63].yoffset = 9;
		char_infos[63].xadvance = 66;
		// Capitals use yoffset 9 and height 58, and the short lowercase glyphs use yoffset 21 and
		// height 46. Both therefore end at row 67 (9 + 58 and 21 + 46) and share one bottom line.
		char_infos[65].x = 65;
		char_infos[65].y = 198;
		char_infos[65].width = 65;
		char_infos[65].height = 58;
		char_infos[65].xoffset = 17;
		char_infos[65].yoffset = 9;
		char_infos[65].xadvance = 66;
		char_infos[66].x = 130;
		char_infos[66].y = 198;
		char_infos[66].width = 65;
		char_infos[66].height = 58;
		char_infos[66].xoffset = 17;
		char_infos[66].yoffset = 9;
		char_infos[66].xadvance = 66;
		char_infos[67].x = 195;
		char_infos[67].y = 193;
		char_infos[67].width = 65;
		char_infos[67].height = 58;
		char_infos[67].xoffset = 17;
		char_infos[67].yoffset = 9;
		char_infos[67].xadvance = 66;
		char_infos[68].x = 260;
		char_infos[68].y = 181;
		char_infos[68].width = 65;
		char_infos[68].height = 58;
		char_infos[68].xoffset = 17;
		char_infos[68].yoffset = 9;
		char_infos[68].xadvance = 66;
		char_infos[69].x = 325;
		char_infos[69].y = 181;
		char_infos[69].width = 65;
		char_infos[69].height = 58;
		char_infos[69].xoffset = 17;
		char_infos[69].yoffset = 9;
		char_infos[69].xadvance = 66;
		char_infos[70].x = 325;
		char_infos[70].y = 239;
		char_infos[70].width = 65;
		char_infos[70].height = 58;
		char_infos[70].xoffset = 17;
		char_infos[70].yoffset = 9;
		char_infos[70].xadvance = 66;
		char_infos[71].x = 390;
		char_infos[71].y = 181;
		char_infos[71].width = 65;
		char_infos[71].height = 58;
		char_infos[71].xoffset = 17;
		char_infos[71].yoffset = 9;
		char_infos[71].xadvance = 66;
		char_infos[72].x = 325;
		char_infos[72].y = 297;
		char_infos[72].width = 65;
		char_infos[72].height = 58;
		char_infos[72].xoffset = 17;
		char_infos[72].yoffset = 9;
		char_infos[72].xadvance = 66;
		char_infos[73].x = 256;
		char_infos[73].y = 367;
		char_infos[73].width = 10;
		char_infos[73].height = 58;
		char_infos[73].xoffset = 17;
		char_infos[73].yoffset = 9;
		char_infos[73].xadvance = 15;
		char_infos[74].x = 442;
		char_infos[74].y = 297;
		char_infos[74].width = 52;
		char_infos[74].height = 58;
		char_infos[74].xoffset = 17;
		char_infos[74].yoffset = 9;
		char_infos[74].xadvance = 54;
		char_infos[75].x = 195;
		char_infos[75].y = 251;
		char_infos[75].width = 65;
		char_infos[75].height = 58;
		char_infos[75].xoffset = 17;
		char_infos[75].yoffset = 9;
		char_infos[75].xadvance = 66;
		char_infos[76].x = 260;
		char_infos[76].y = 239;
		char_infos[76].width = 65;
		char_infos[76].height = 58;
		char_infos[76].xoffset = 17;
		char_infos[76].yoffset = 9;
		char_infos[76].xadvance = 66;
		char_infos[77].x = 389;
		char_infos[77].y = 0;
		char_infos[77].width = 78;
		char_infos[77].height = 60;
		char_infos[77].xoffset = 17;
		char_infos[77].yoffset = 8;
		char_infos[77].xadvance = 79;
		char_infos[78].x = 150;
		char_infos[78].y = 77;
		char_infos[78].width = 71;
		char_infos[78].height = 58;
		char_infos[78].xoffset = 17;
		char_infos[78].yoffset = 9;
		char_infos[78].xadvance = 73;
		char_infos[79].x = 130;
		char_infos[79].y = 256;
		char_infos[79].width = 65;
		char_infos[79].height = 58;
		char_infos[79].xoffset = 17;
		char_infos[79].yoffset = 9;
		char_infos[79].xadvance = 66;
		char_infos[80].x = 0;
		char_infos[80].y = 256;
		char_infos[80].width = 65;
		char_infos[80].height = 58;
		char_infos[80].xoffset = 17;
		char_infos[80].yoffset = 9;
		char_infos[80].xadvance = 66;
		char_infos[81].x = 363;
		char_infos[81].y = 65;
		char_infos[81].width = 71;
		char_infos[81].height = 58;
		char_infos[81].xoffset = 17;
		char_infos[81].yoffset = 9;
		char_infos[81].xadvance = 68;
		char_infos[82].x = 390;
		char_infos[82].y = 123;
		char_infos[82].width = 65;
		char_infos[82].height = 58;
		char_infos[82].xoffset = 17;
		char_infos[82].yoffset = 9;
		char_infos[82].xadvance = 66;
		char_infos[83].x = 325;
		char_infos[83].y = 123;
		char_infos[83].width = 65;
		char_infos[83].height = 58;
		char_infos[83].xoffset = 17;
		char_infos[83].yoffset = 9;
		char_infos[83].xadvance = 66;
		char_infos[84].x = 390;
		char_infos[84].y = 239;
		char_infos[84].width = 65;
		char_infos[84].height = 58;
		char_infos[84].xoffset = 17;
		char_infos[84].yoffset = 9;
		char_infos[84].xadvance = 66;
		char_infos[85].x = 195;
		char_infos[85].y = 135;
		char_infos[85].width = 65;
		char_infos[85].height = 58;
		char_infos[85].xoffset = 17;
		char_infos[85].yoffset = 9;
		char_infos[85].xadvance = 66;
		char_infos[86].x = 65;
		char_infos[86].y = 140;
		char_infos[86].width = 65;
		char_infos[86].height = 58;
		char_infos[86].xoffset = 17;
		char_infos[86].yoffset = 9;
		char_infos[86].xadvance = 66;
		char_infos[87].x = 0;
		char_infos[87].y = 82;
		char_infos[87].width = 78;
		char_infos[87].height = 58;
		char_infos[87].xoffset = 17;
		char_infos[87].yoffset = 9;
		char_infos[87].xadvance = 79;
		char_infos[88].x = 221;
		char_infos[88].y = 65;
		char_infos[88].width = 71;
		char_infos[88].height = 58;
		char_infos[88].xoffset = 17;
		char_infos[88].yoffset = 9;
		char_infos[88].xadvance = 73;
		char_infos[89].x = 65;
		char_infos[89].y = 256;
		char_infos[89].width = 65;
		char_infos[89].height = 58;
		char_infos[89].xoffset = 17;
		char_infos[89].yoffset = 9;
		char_infos[89].xadvance = 66;
		char_infos[90].x = 434;
		char_infos[90].y = 60;
		char_infos[90].width = 66;
		char_infos[90].height = 58;
		char_infos[90].xoffset = 16;
		char_infos[90].yoffset = 9;
		char_infos[90].xadvance = 66;
		char_infos[91].x = 92;
		char_infos[91].y = 0;
		char_infos[91].width = 20;
		char_infos[91].height = 82;
		char_infos[91].xoffset = 17;
		char_infos[91].yoffset = -3;
		char_infos[91].xadvance = 22;
		char_infos[93].x = 72;
		char_infos[93].y = 0;
		char_infos[93].width = 20;
		char_infos[93].height = 82;
		char_infos[93].xoffset = 17;
		char_infos[93].yoffset = -3;
		char_infos[93].xadvance = 22;
		char_infos[94].x = 468;
		char_infos[94].y = 401;
		char_infos[94].width = 42;
		char_infos[94].height = 28;
		char_infos[94].xoffset = 17;
		char_infos[94].yoffset = 3;
		char_infos[94].xadvance = 44;
		char_infos[95].x = 39;
		char_infos[95].y = 476;
		char_infos[95].width = 58;
		char_infos[95].height = 10;
		char_infos[95].xoffset = 17;
		char_infos[95].yoffset = 53;
		char_infos[95].xadvance = 60;
		char_infos[96].x = 20;
		char_infos[96].y = 476;
		char_infos[96].width = 19;
		char_infos[96].height = 23;
		char_infos[96].xoffset = 17;
		char_infos[96].yoffset = 9;
		char_infos[96].xadvance = 15;
		char_infos[97].x = 52;
		char_infos[97].y = 430;
		char_infos[97].width = 52;
		char_infos[97].height = 46;
		char_infos[97].xoffset = 17;
		char_infos[97].yoffset = 21;
		char_infos[97].xadvance = 54;
		char_infos[98].x = 455;
		char_infos[98].y = 234;
		char_infos[98].width = 52;
		char_infos[98].height = 58;
		char_infos[98].xoffset = 17;
		char_infos[98].yoffset = 9;
		char_infos[98].xadvance = 54;
		char_infos[99].x = 104;
		char_infos[99].y = 430;
		char_infos[99].width = 52;
		char_infos[99].height = 46;
		char_infos[99].xoffset = 17;
		char_infos[99].yoffset = 21;
		char_infos[99].xadvance = 54;
		char_infos[100].x = 390;
		char_infos[100].y = 297;
		char_infos[100].width = 52;
		char_infos[100].height = 58;
		char_infos[100].xoffset = 17;
		char_infos[100].yoffset = 9;
		char_infos[100].xadvance = 54;
		char_infos[101].x = 156;
		char_infos[101].y = 430;
		char_infos[101].width = 52;
		char_infos[101].height = 46;
		char_infos[101].xoffset = 17;
		char_infos[101].yoffset = 21;
		char_infos[101].xadvance = 54;
		char_infos[102].x = 145;
		char_infos[102].y = 372;
		char_infos[102].width = 43;
		char_infos[102].height = 58;
		char_infos[102].xoffset = 10;
		char_infos[102].yoffset = 9;
		char_infos[102].xadvance = 38;
		// g, p, q and y share this 52 by 65 cell at yoffset 21 and sit side by side in the sheet's
		// top row at x 162, 214, 266 and 318.
		char_infos[103].x = 162;
		char_infos[103].y = 0;
		char_infos[103].width = 52;
		char_infos[103].height = 65;
		char_infos[103].xoffset = 17;
		char_infos[103].yoffset = 21;
		char_infos[103].xadvance = 54;
		char_infos[104].x = 0;
		char_infos[104].y = 372;
		char_infos[104].width = 52;
		char_infos[104].height = 58;
		char_infos[104].xoffset = 17;
		char_infos[104].yoffset = 9;
		char_infos[104].xadvance = 54;
		char_infos[105].x = 242;
		char_infos[105].y = 367;
		char_infos[105].width = 10;
		char_infos[105].height = 58;
		char_infos[105].xoffset = 17;
		char_infos[105].yoffset = 9;
		char_infos[105].xadvance = 15;
		// j starts at xoffset 1 instead of the usual 17, and its cell reaches to 1 + 30 = 31, past
		// its own advance of 15.
		char_infos[106].x = 132;
		char_infos[106].y = 0;
		char_infos[106].width = 30;
		char_infos[106].height = 77;
		char_infos[106].xoffset = 1;
		char_infos[106].yoffset = 9;
		char_infos[106].xadvance = 15;
		char_infos[107].x = 455;
		char_infos[107].y = 176;
		char_infos[107].width = 52;
		char_infos[107].height = 58;
		char_infos[107].xoffset = 17;
		char_infos[107].yoffset = 9;
		char_infos[107].xadvance = 54;
		char_infos[108].x = 228;
		char_infos[108].y = 367;
		char_infos[108].width = 10;
		char_infos[108].height = 58;
		char_infos[108].xoffset = 17;
		char_infos[108].yoffset = 9;
		char_infos[108].xadvance = 15;
		char_infos[109].x = 342;
		char_infos[109].y = 355;
		char_infos[109].width = 78;
		char_infos[109].height = 46;
		char_infos[109].xoffset = 17;
		char_infos[109].yoffset = 21;
		char_infos[109].xadvance = 79;
		char_infos[110].x = 260;
		char_infos[110].y = 425;
		char_infos[110].width = 52;
		char_infos[110].height = 46;
		char_infos[110].xoffset = 17;
		char_infos[110].yoffset = 21;
		char_infos[110].xadvance = 54;
		char_infos[111].x = 312;
		char_infos[111].y = 402;
		char_infos[111].width = 52;
		char_infos[111].height = 46;
		char_infos[111].xoffset = 17;
		char_infos[111].yoffset = 21;
		char_infos[111].xadvance = 54;
		char_infos[112].x = 214;
		char_infos[112].y = 0;
		char_infos[112].width = 52;
		char_infos[112].height = 65;
		char_infos[112].xoffset = 17;
		char_infos[112].yoffset = 21;
		char_infos[112].xadvance = 54;
		char_infos[113].x = 266;
		char_infos[113].y = 0;
		char_infos[113].width = 52;
		char_infos[113].height = 65;
		char_infos[113].xoffset = 17;
		char_infos[113].yoffset = 21;
		char_infos[113].xadvance = 54;
		char_infos[114].x = 364;
		char_infos[114].y = 447;
		char_infos[114].width = 46;
		char_infos[114].height = 46;
		char_infos[114].xoffset = 17;
		char_infos[114].yoffset = 21;
		char_infos[114].xadvance = 47;
		char_infos[115].x = 364;
		char_infos[115].y = 401;
		char_infos[115].width = 52;
		char_infos[115].height = 46;
		char_infos[115].xoffset = 17;
		char_infos[115].yoffset = 21;
		char_infos[115].xadvance = 54;
		char_infos[116].x = 467;
		char_infos[116].y = 0;
		char_infos[116].width = 43;
		char_infos[116].height = 58;
		char_infos[116].xoffset = 10;
		char_infos[116].yoffset = 9;
		char_infos[116].xadvance = 38;
		char_infos[117].x = 416;
		char_infos[117].y = 401;
		char_infos[117].width = 52;
		char_infos[117].height = 46;
		char_infos[117].xoffset = 17;
		char_infos[117].yoffset = 21;
		char_infos[117].xadvance = 54;
		char_infos[118].x = 312;
		char_infos[118].y = 448;
		char_infos[118].width = 52;
		char_infos[118].height = 46;
		char_infos[118].xoffset = 17;
		char_infos[118].yoffset = 21;
		char_infos[118].xadvance = 54;
		char_infos[119].x = 284;
		char_infos[119].y = 355;
		char_infos[119].width = 58;
		char_infos[119].height = 47;
		char_infos[119].xoffset = 17;
		char_infos[119].yoffset = 21;
		char_infos[119].xadvance = 60;
		char_infos[120].x = 420;
		char_infos[120].y = 355;
		char_infos[120].width = 58;
		char_infos[120].height = 46;
		char_infos[120].xoffset = 17;
		char_infos[120].yoffset = 21;
		char_infos[120].xadvance = 60;
		char_infos[121].x = 318;
		char_infos[121].y = 0;
		char_infos[121].width = 52;
		char_infos[121].height = 65;
		char_infos[121].xoffset = 17;
		char_infos[121].yoffset = 21;
		char_infos[121].xadvance = 54;
		char_infos[122].x = 0;
		char_infos[122].y = 430;
		char_infos[122].width = 52;
		char_infos[122].height = 46;
		char_infos[122].xoffset = 17;
		char_infos[122].yoffset = 21;
		char_infos[122].xadvance = 54;
		char_infos[123].x = 0;
		char_infos[123].y = 0;
		char_infos[123].width = 26;
		char_infos[123].height = 82;
		char_infos[123].xoffset = 17;
		char_infos[123].yoffset = -3;
		char_infos[123].xadvance = 28;
		char_infos[125].x = 26;
		char_infos[125].y = 0;
		char_infos[125].width = 26;
		char_infos[125].height = 82;
		char_infos[125].xoffset = 17;
		char_infos[125].yoffset = -3;
		char_infos[125].xadvance = 28;
	}
	/// <summary>
	/// Color.Lerp clamps range to 0..1. A range of 0 gives C_enemy_cR_1, 1 gives C_enemy_cY_1, and
	/// 0.25 gives three quarters of the first plus one quarter of the second in each channel, alpha
	/// included. Functions 1 to 5 differ only in which numbered pair they blend.
	/// </summary>
	public Color EnemyColor1(float range)
	{
		return Color.Lerp(C_enemy_cR_1, C_enemy_cY_1, range);
	}
	public Color EnemyColor2(float range)
	{
		return Color.Lerp(C_enemy_cR_2, C_enemy_cY_2, range);
	}
	public Color EnemyColor3(float range)
	{
		return Color.Lerp(C_enemy_cR_3, C_enemy_cY_3, range);
	}
	public Color EnemyColor4(float range)
	{
		return Color.Lerp(C_enemy_cR_4, C_enemy_cY_4, range);
	}
	public Color EnemyColor5(float range)
	{
		return Color.Lerp(C_enemy_cR_5, C_enemy_cY_5, range);
	}
	/// <summary>
	/// The Pink variants keep the same cR start as the plain EnemyColorN but end at cP, so at range
	/// 0 they match the plain variant exactly.
	/// </summary>
	public Color EnemyColor1Pink(float range)
	{
		return Color.Lerp(C_enemy_cR_1, C_enemy_cP_1, range);
	}
	public Color EnemyColor2Pink(float range)
	{
		return Color.Lerp(C_enemy_cR_2, C_enemy_cP_2, range);
	}
	public Color EnemyColor3Pink(float range)
	{
		return Color.Lerp(C_enemy_cR_3, C_enemy_cP_3, range);
	}
	public Color EnemyColor4Pink(float range)
	{
		return Color.Lerp(C_enemy_cR_4, C_enemy_cP_4, range);
	}
	public Color EnemyColor5Pink(float range)
	{
		return Color.Lerp(C_enemy_cR_5, C_enemy_cP_5, range);
	}
	/// <summary>
	/// The Blue variants start at cB and share the cP end with the Pink variants, so at range 1 the
	/// two give the same color.
	/// </summary>
	public Color EnemyColor1Blue(float range)
	{
		return Color.Lerp(C_enemy_cB_1, C_enemy_cP_1, range);
	}
	public Color EnemyColor2Blue(float range)
	{
		return Color.Lerp(C_enemy_cB_2, C_enemy_cP_2, range);
	}
	public Color EnemyColor3Blue(float range)
	{
		return Color.Lerp(C_enemy_cB_3, C_enemy_cP_3, range);
	}
	public Color EnemyColor4Blue(float range)
	{
		return Color.Lerp(C_enemy_cB_4, C_enemy_cP_4, range);
	}
	public Color EnemyColor5Blue(float range)
	{
		return Color.Lerp(C_enemy_cB_5, C_enemy_cP_5, range);
	}
	/// <summary>
	/// The Green variants start at cG and end at cY, so at range 1 they match the plain variants.
	/// </summary>
	public Color EnemyColor1Green(float range)
	{
		return Color.Lerp(C_enemy_cG_1, C_enemy_cY_1, range);
	}
	public Color EnemyColor2Green(float range)
	{
		return Color.Lerp(C_enemy_cG_2, C_enemy_cY_2, range);
	}
	public Color EnemyColor3Green(float range)
	{
		return Color.Lerp(C_enemy_cG_3, C_enemy_cY_3, range);
	}
	public Color EnemyColor4Green(float range)
	{
		return Color.Lerp(C_enemy_cG_4, C_enemy_cY_4, range);
	}
	public Color EnemyColor5Green(float range)
	{
		return Color.Lerp(C_enemy_cG_5, C_enemy_cY_5, range);
	}
	/// <summary>
	/// The Aqua variants share the cG start with the Green variants and end at cA.
	/// </summary>
	public Color EnemyColor1Aqua(float range)
	{
		return Color.Lerp(C_enemy_cG_1, C_enemy_cA_1, range);
	}
	public Color EnemyColor2Aqua(float range)
	{
		return Color.Lerp(C_enemy_cG_2, C_enemy_cA_2, range);
	}
	public Color EnemyColor3Aqua(float range)
	{
		return Color.Lerp(C_enemy_cG_3, C_enemy_cA_3, range);
	}
	public Color EnemyColor4Aqua(float range)
	{
		return Color.Lerp(C_enemy_cG_4, C_enemy_cA_4, range);
	}
	public Color EnemyColor5Aqua(float range)
	{
		return Color.Lerp(C_enemy_cG_5, C_enemy_cA_5, range);
	}
	/// <summary>
	/// Chooses the new-game-plus counter or the normal one from the current new_game_plus flag,
	/// then formats it with ConvertToScore2.
	/// </summary>
	public string NumCompletionsString()
	{
		if (new_game_plus) {
			return ConvertToScore2(num_completions_ngp);
		}
		return ConvertToScore2(num_completions);
	}
	/// <summary>
	/// A diff of 1 reads best_xp and 2 reads best_xp_v, the tables AddNewScores fills. Any other
	/// difficulty returns 0 without touching an array. idx is not checked and must fall in the
	/// ranked slots 0 to 2 that InsertScore keeps, with 0 holding the highest.
	/// </summary>
	public int BestXP(int diff, int idx)
	{
		switch (diff) {
		default:
			return 0;
		case 1:
			return best_xp[idx];
		case 2:
			return best_xp_v[idx];
		}
	}
	/// <summary>
	/// Performs the same lookup as BestXP, but over the gold tables.
	/// </summary>
	public int BestGold(int diff, int idx)
	{
		switch (diff) {
		default:
			return 0;
		case 1:
			return best_gold[idx];
		case 2:
			return best_gold_v[idx];
		}
	}
	/// <summary>
	/// Records a result in the tables for the current difficulty field. XP and gold are ranked
	/// separately, so slot 0 of each can come from different results. Difficulties other than 1 and
	/// 2 record nothing.
	/// </summary>
	public void AddNewScores(int xp, int gold)
	{
		switch (difficulty) {
		default:
			break;
		case 1:
			InsertScore(best_xp, xp);
			InsertScore(best_gold, gold);
			break;
		case 2:
			InsertScore(best_xp_v, xp);
			InsertScore(best_gold_v, gold);
			break;
		}
	}
	/// <summary>
	/// Keeps the first three slots of score_array sorted highest first. It finds where score
	/// belongs, shifts lower scores down one place and drops the old third. For example, {50, 30,
	/// 10} with 40 becomes {50, 40, 30}.
	/// </summary>
	public void InsertScore(int[] score_array, int score)
	{
		// An index of 3 means no slot was found, so a score that beats none of the three leaves
		// the array unchanged.
		int idx = 3;
		for (int i=0;i<3;i++) {
			// The test is strictly greater, so a tie ranks below the existing equal score: {50,
			// 30, 10} with 30 gives idx 2 and ends as {50, 30, 30}.
			if (score > score_array[i]) {
				idx = i;
				break;
			}
		}
		// Put down last one
		for (int j=2;j>idx;j--) {
			// The loop runs from the bottom up, so each slot is copied before it is overwritten.
			// The old value at index 2 is lost.
			score_array[j] = score_array[j-1];
		}
		if (idx < 3) {
			score_array[idx] = score;
		}
	}
	/// <summary>
	/// This usually only records a request. UpdateMusicTrack then carries out the fade on its later
	/// calls and starts the new track.
	/// </summary>
	public void PlayMusicTrack(int track, bool instant = false)
	{
		// Without instant, every call takes the fade path. With instant, a different track still
		// fades out while music_fade is above 0. The track starts at once only when the same track
		// is asked for or the fade has already reached 0, as it does after MusicFadeOut.
		if ((music_track_playing != track && music_fade > 0) || !instant) {
			// A non-instant request for the track already playing leaves next equal to playing, so
			// UpdateMusicTrack fades that track back in instead of restarting it.
			music_track_next = track;
			music_fade_out = true;
			// At speed 2, a fade starting from 1.0 reaches 0 once the FRAMETIME_ACTUAL values
			// summed over calls reach 0.5.
			music_fade_speed = 2.0f;
		} else {
			music_track_playing = track;
			music_track_next = -1;
			music_fade = 1.0f;
			music_fade_out = false;
			audio.PlayMusic(track, false);
		}
	}
	/// <summary>
	/// Each call moves music_fade toward 0 while a different track is pending and toward 1
	/// otherwise. It then sends the product of music_fade and music_volume to the audio object as
	/// the playing volume.
	/// </summary>
	public void UpdateMusicTrack()
	{
		if (music_track_next != music_track_playing) {
			// Fade out current track
			music_fade = Mathf.Max(0, music_fade - FRAMETIME_ACTUAL * music_fade_speed);
			// When next is -1, as set by MusicFadeOut, the track is never replaced and stays at
			// zero volume. If music_volume is 0, the product is 0 on the first call, so the swap
			// happens without an audible fade.
			if (music_fade * music_volume <= 0 && music_track_next != -1) {
				audio.PlayMusic(music_track_next, false);
				// The new track starts at full fade at once. Because next now equals playing, the
				// following calls take the fade-in branch, where only music_volume can still rise.
				music_fade = 1.0f;
				music_track_playing = music_track_next;
			}
		} else {
			// Fade in current track
			music_fade = Mathf.Min(1.0f, music_fade + FRAMETIME_ACTUAL * 2.0f);
			music_volume = Mathf.Min(1.0f, music_volume + FRAMETIME_ACTUAL * 2.0f);
		}
		audio.AdjustMusicVolume(music_fade * music_volume);
	}
	/// <summary>
	/// Sets next to -1, so UpdateMusicTrack fades to silence and holds there. With the default
	/// speed of 0.5, frame times have to sum to 2 to go from full to 0. Once the fade is at 0, a
	/// later PlayMusicTrack call with instant set starts its track at once.
	/// </summary>
	public void MusicFadeOut(float fade_spd = 0.5f)
	{
		music_fade_speed = fade_spd;
		music_fade_out = true;
		music_track_next = -1;
	}
	
	/// <summary>
	/// Clears all nine sound_ counters in one call.
	/// </summary>
	public void ResetSoundCounts()
	{
		sound_spawn = 0;
		sound_hit = 0;
		sound_shield = 0;
		sound_small_die = 0;
		sound_large_die = 0;
		sound_drone_spawn = 0;
		sound_player_shield = 0;
		sound_electro = 0;
		sound_missile = 0;

	}
	/// <summary>
	/// The cost grows with the number of set bits in the low three bits of mask: 1 plus 2 per bit.
	/// So 0 costs 1, a single bit (1, 2 or 4) costs 3, two bits (3, 5 or 6) cost 5, and 7 costs 7.
	/// </summary>
	public int MaskToUpgradeCost(int mask)
	{
		switch (mask)
		{
			case 0:
				return 1;
			case 1:
			case 2:
			case 4:
				return 3;
			case 3:
			case 5:
			case 6:
				return 5;
			// default also catches any value outside 0..7, including negatives and values of 8 and
			// up, and charges the top price of 7.
			default:
				return 7;
		}
	}
	/// <summary>
	/// A type of 1 selects missiles and 2 selects powers. Type 0 and every other value fall through
	/// to the weapon functions. UpgradeDesc and UpgradeSlot dispatch on type the same way.
	/// </summary>
	public string UpgradeName(int type, int idx)
	{
		switch (type) {
		default:
			return WeaponName(idx);
		case 1:
			return MissileName(idx);
		case 2:
			return PowerName(idx);
		}		
	}
	public string UpgradeDesc(int type, int idx)
	{
		switch (type) {
		default:
			return WeaponDesc(idx);
		case 1:
			return MissileDesc(idx);
		case 2:
			return PowerDesc(idx);
		}
	}
	/// <summary>
	/// slot is passed unchanged to the per-category upgrade text function chosen by type.
	/// </summary>
	public string UpgradeSlot(int type, int idx, int slot)
	{
		switch (type) {
		default:
			return WeaponUpgrade(idx, slot);
		case 1:
			return MissileUpgrade(idx, slot);
		case 2:
			return PowerUpgrade(idx, slot);
		}
	}
	/// <summary>
	/// Weapon names come from the WeaponType enum, with + appended when player 0 has that weapon's
	/// super flag set. Other players' flags are not checked.
	/// </summary>
	public string WeaponName(int idx)
	{
		switch(idx)
		{
			default:
				// The idx > -1 test runs first, so a negative idx never indexes weapon_super. idx
				// must still be below the length of weapon_super.
				if (idx > -1 && player_manager.player[0].weapon_super[idx]) {
					return ((WeaponType)idx).ToString() + "+";
				} else {
					// For an idx with no matching WeaponType member, Enum.ToString returns the
					// number itself, so -1 gives "-1".
					return ((WeaponType)idx).ToString();
				}
		}
	}
	}
}
