using System;

namespace zenvatix.snmp.mibs.mibparser
{
	[com.ms.vjsharp.cor.JavaInterfaces("1;zenvatix/snmp/mibs/mibparser/MIBParserConstants;")]
	public partial class MIBParserTokenManager : MIBParserConstants
{
		/// <summary>
		/// Read by jjCanMove_0 for characters whose high byte is not zero. Element hiByte &gt;&gt;
		/// 6 is tested at bit hiByte &amp; 63, so the four longs cover all 256 high-byte values,
		/// one bit each.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(24)]
		public static readonly long[] jjbitVec0 = new long[] { 0L, 0L, -1L, -1L };
		/// <summary>
		/// Read by jjCanMove_0 for characters 128 to 255, whose high byte is zero. Element (curChar
		/// &amp; 0xff) &gt;&gt; 6 is tested at bit curChar &amp; 63.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(24)]
		public static readonly long[] jjbitVec2 = new long[] { 0L, 0L, 281474976710656L, -36028797027352577L };
		/// <summary>
		/// Lists of NFA state numbers. jjAddStates and jjCheckNAddStates read them by an inclusive
		/// index range, so an entry is only meaningful as part of such a range.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(24)]
		public static readonly int[] jjnextStates = new int[] { 23, 24, 25, 27, 30, 32, 33, 36, 37, 38, 40, 41, 43, 4, 5, 8, 106, 107, 110, 116, 10, 11, 16, 19, 0, 1, 3, 4, 8, 41, 42, 109, 111, 112, 114, 8, 41, 64, 65, 69, 70, 74, 75, 79, 80, 84, 85, 89, 90, 93, 102, 45, 47, 48 };
		/// <summary>
		/// Indexed by token kind. A non-null entry is the fixed text of that kind, and jjFillToken
		/// uses it as the token image instead of asking the stream. A null entry marks a kind with
		/// variable text, such as identifiers or numbers, whose image comes from GetImage.
		/// </summary>
		public static readonly string[] jjstrLiteralImages = new string[] { "", null, null, null, "\x003a", null, "\x0049\x0070\x0041\x0064\x0064\x0072\x0065\x0073\x0073", "\x004e\x0065\x0074\x0077\x006f\x0072\x006b\x0041\x0064\x0064\x0072\x0065\x0073\x0073",
			"\x0054\x0069\x006d\x0065\x0054\x0069\x0063\x006b\x0073", "\x0055\x006e\x0073\x0069\x0067\x006e\x0065\x0064\x0033\x0032", "\x0043\x006f\x0075\x006e\x0074\x0065\x0072\x0033\x0032", "\x0043\x006f\x0075\x006e\x0074\x0065\x0072\x0036\x0034", "\x0042\x0049\x0054\x0053", null, "\x004f\x0070\x0061\x0071\x0075\x0065", "\x0049\x006e\x0074\x0065\x0067\x0065\x0072\x0033\x0032",
			"\x0049\x004e\x0054\x0045\x0047\x0045\x0052", "\x0047\x0061\x0075\x0067\x0065\x0033\x0032", "\x0047\x0061\x0075\x0067\x0065", "\x0043\x006f\x0075\x006e\x0074\x0065\x0072", "\x0053\x0054\x0041\x0054\x0055\x0053", "\x004d\x0041\x0058\x002d\x0041\x0043\x0043\x0045\x0053\x0053", "\x0041\x0043\x0043\x0045\x0053\x0053", "\x004d\x0049\x004e\x002d\x0041\x0043\x0043\x0045\x0053\x0053",
			"\x004d\x0041\x0058", "\x004d\x0049\x004e", "\x0041\x0047\x0045\x004e\x0054\x002d\x0043\x0041\x0050\x0041\x0042\x0049\x004c\x0049\x0054\x0049\x0045\x0053", "\x0050\x0052\x004f\x0044\x0055\x0043\x0054\x002d\x0052\x0045\x004c\x0045\x0041\x0053\x0045", "\x0053\x0055\x0050\x0050\x004f\x0052\x0054\x0053", "\x0049\x004e\x0043\x004c\x0055\x0044\x0045\x0053", "\x0043\x0052\x0045\x0041\x0054\x0049\x004f\x004e\x002d\x0052\x0045\x0051\x0055\x0049\x0052\x0045\x0053", "\x0047\x0052\x004f\x0055\x0050",
			"\x0054\x0052\x0041\x0050\x002d\x0054\x0059\x0050\x0045", "\x0045\x004e\x0054\x0045\x0052\x0050\x0052\x0049\x0053\x0045", "\x0056\x0041\x0052\x0049\x0041\x0042\x004c\x0045\x0053", "\x0044\x0045\x0046\x0049\x004e\x0049\x0054\x0049\x004f\x004e\x0053", "\x004e\x004f\x0054\x0049\x0046\x0049\x0043\x0041\x0054\x0049\x004f\x004e\x002d\x0054\x0059\x0050\x0045", "\x004e\x004f\x0054\x0049\x0046\x0049\x0043\x0041\x0054\x0049\x004f\x004e\x002d\x0047\x0052\x004f\x0055\x0050", "\x004e\x004f\x0054\x0049\x0046\x0049\x0043\x0041\x0054\x0049\x004f\x004e\x0053", "\x004d\x0041\x004e\x0044\x0041\x0054\x004f\x0052\x0059\x002d\x0047\x0052\x004f\x0055\x0050\x0053",
			"\x0057\x0052\x0049\x0054\x0045\x002d\x0053\x0059\x004e\x0054\x0041\x0058", "\x0056\x0041\x0052\x0049\x0041\x0054\x0049\x004f\x004e", "\x0044\x0045\x0046\x0056\x0041\x004c", "\x0049\x004d\x0050\x004c\x0049\x0045\x0044", "\x0052\x0045\x0046\x0045\x0052\x0045\x004e\x0043\x0045", "\x0054\x0045\x0058\x0054\x0055\x0041\x004c\x002d\x0043\x004f\x004e\x0056\x0045\x004e\x0054\x0049\x004f\x004e", "\x004f\x0042\x004a\x0045\x0043\x0054\x002d\x0049\x0044\x0045\x004e\x0054\x0049\x0054\x0059", "\x004d\x004f\x0044\x0055\x004c\x0045\x002d\x0049\x0044\x0045\x004e\x0054\x0049\x0054\x0059",
			"\x004c\x0041\x0053\x0054\x002d\x0055\x0050\x0044\x0041\x0054\x0045\x0044", "\x004f\x0052\x0047\x0041\x004e\x0049\x005a\x0041\x0054\x0049\x004f\x004e", "\x0043\x004f\x004e\x0054\x0041\x0043\x0054\x002d\x0049\x004e\x0046\x004f", "\x0052\x0045\x0056\x0049\x0053\x0049\x004f\x004e", "\x004f\x0042\x004a\x0045\x0043\x0054\x002d\x0054\x0059\x0050\x0045", "\x0049\x004d\x0050\x004c\x0049\x0043\x0049\x0054", "\x0049\x004d\x0050\x004f\x0052\x0054\x0053", "\x0053\x0045\x0051\x0055\x0045\x004e\x0043\x0045",
			null, "\x0043\x0048\x004f\x0049\x0043\x0045", null, "\x004f\x0042\x004a\x0045\x0043\x0054\x002d\x0047\x0052\x004f\x0055\x0050", "\x004f\x0042\x004a\x0045\x0043\x0054\x0053", "\x004f\x0042\x004a\x0045\x0043\x0054", "\x0044\x0049\x0053\x0050\x004c\x0041\x0059\x002d\x0048\x0049\x004e\x0054", "\x0055\x004e\x0049\x0054\x0053",
			"\x0049\x004e\x0044\x0045\x0058", "\x0053\x0049\x005a\x0045", "\x0041\x0055\x0047\x004d\x0045\x004e\x0054\x0053", "\x0044\x0045\x0053\x0043\x0052\x0049\x0050\x0054\x0049\x004f\x004e", "\x0046\x0052\x004f\x004d", "\x004d\x0041\x0043\x0052\x004f", "\x004d\x004f\x0044\x0055\x004c\x0045\x002d\x0043\x004f\x004d\x0050\x004c\x0049\x0041\x004e\x0043\x0045", "\x004d\x004f\x0044\x0055\x004c\x0045",
			"\x0053\x0059\x004e\x0054\x0041\x0058", "\x0042\x0045\x0047\x0049\x004e", "\x0045\x004e\x0044", null, null, null, null, null,
			null, "\x003a\x003a\x003d", null, null, null, "\x0041\x0050\x0050\x004c\x0049\x0043\x0041\x0054\x0049\x004f\x004e", "\x0055\x004e\x0049\x0056\x0045\x0052\x0053\x0041\x004c", "\x004e\x0073\x0061\x0070\x0041\x0064\x0064\x0072\x0065\x0073",
			"\x0055\x0049\x006e\x0074\x0065\x0067\x0065\x0072\x0033\x0032", null, null, "\x003b", "\x002c", "\x0028", "\x007c", "\x0029",
			"\x007b", "\x007d", "\x002d", "\x002e\x002e", "\x002e", null };
		/// <summary>
		/// There is a single lexical state, and SwitchTo rejects every value but 0.
		/// </summary>
		public static readonly string[] lexStateNames = new string[] { "DEFAULT" };
		/// <summary>
		/// Bit (kind &amp; 63) of element kind &gt;&gt; 6 set means getNextToken returns text of
		/// that kind as a regular token. With two longs, kinds 0 to 127 can be described.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(24)]
		public static readonly long[] jjtoToken = new long[] { - 47L, 274775670783L };
		/// <summary>
		/// Same bit layout as jjtoToken. A set bit means text of that kind is not handed out as a
		/// token: kind 1 is dropped, and kind 2, also set in jjtoSpecial, is kept as a special token.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(24)]
		public static readonly long[] jjtoSkip = new long[] { 6L, 0L };
		/// <summary>
		/// getNextToken tests this only for kinds that are not in jjtoToken. A set bit makes the
		/// text a special token that is chained to the next regular token instead of being
		/// returned.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(24)]
		public static readonly long[] jjtoSpecial = new long[] { 4L, 0L };
		/// <summary>
		/// Set by the constructor and by ReInit. The constructor throws while it is non-null. The
		/// characters themselves are read through the static methods of ASCII_UCodeESC_CharStream.
		/// </summary>
		private static ASCII_UCodeESC_CharStream input_stream;
		/// <summary>
		/// Stamp per NFA state, holding the value of jjround when that state was last queued. It is
		/// sized to the number of states, so every state number added must stay below 117.
		/// </summary>
		private static readonly int[] jjrounds = new int[117];
		/// <summary>
		/// Two halves of 117 entries each. One half holds the NFA states alive for the current
		/// character, and the other collects the states for the next one. jjMoveNfa_0 swaps their
		/// roles after each character.
		/// </summary>
		private static readonly int[] jjstateSet = new int[234];
		/// <summary>
		/// The character last read from the stream. The literal matcher, the stop function and the
		/// NFA all switch on it. Every readChar and BeginToken call overwrites it, so its meaning
		/// depends on where the scan is.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(12)]
		public static char curChar;
		/// <summary>
		/// Changed only by ReInit and SwitchTo. Since only state 0 is accepted, it stays 0; it is
		/// passed to TokenMgrError for messages.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(8)]
		public static int curLexState = 0;
		[com.ms.vjsharp.cor.JavaFlags(8)]
		public static int defaultLexState = 0;
		/// <summary>
		/// Write index into jjstateSet for states queued in the current round. jjCheckNAdd and
		/// jjAddStates post-increment it. jjMoveNfa_0 also uses it to swap the halves.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(8)]
		public static int jjnewStateCnt;
		/// <summary>
		/// Round counter. It rises once per character in jjMoveNfa_0, and jjCheckNAdd compares it
		/// with jjrounds so that a state is queued at most once per character.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(8)]
		public static int jjround;
		/// <summary>
		/// Index of the last character of the longest match found so far, counted from the token
		/// start (0 = first character). getNextToken gives back every character read after it.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(8)]
		public static int jjmatchedPos;
		/// <summary>
		/// Kind of the longest match so far. 0x7fffffff means no match yet. 0 is the end-of-input
		/// kind, set by getNextToken when BeginToken fails.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(8)]
		public static int jjmatchedKind;
		/// <summary>
		/// Called when the keyword matcher stops after reading pos + 1 characters while candidates
		/// are still set in active0 (bit k is kind k) and active1 (bit k is kind 64 + k). It
		/// returns the NFA state that should go on from there, or -1 when none should. Where the
		/// prefix read is a valid identifier, it records kind 101 ending at pos, so an identifier
		/// that starts like a keyword still matches.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static int jjStopStringLiteralDfa_0(int pos, long active0, long active1)
		{
			// Each case covers one prefix length. Branches are tested in order, so the first group
			// whose mask meets the candidates chooses the state.
			switch (pos)
			{
				
				// One character read. The kind-101 branches return the state that continues an
				// identifier from the letter already seen.
				case 0: 
					// This candidate group returns state 46, the state after a leading '-',
					// without recording a kind. So text that starts like a '-' keyword but stops
					// can still become a negative number or a comment.
					if ((active1 & 17179869184L) != 0L)
						return 46;
					if ((active0 & - 4436716356797231424L) != 0L || (active1 & 31458557L) != 0L)
					{
						jjmatchedKind = 101;
						return 53;
					}
					if ((active0 & 2216203124736L) != 0L)
					{
						jjmatchedKind = 101;
						return 29;
					}
					if ((active0 & 4040362184448950272L) != 0L)
					{
						jjmatchedKind = 101;
						return 67;
					}
					if ((active0 & 4096L) != 0L || (active1 & 512L) != 0L)
					{
						jjmatchedKind = 101;
						return 11;
					}
					// The candidate here comes from ':' (Dfa0 passes bit 17 of active1, kind 81).
					// When nothing longer matches, the single ':' is recorded as kind 4 at
					// position 0, and -1 means no NFA state takes over.
					if ((active1 & 131072L) != 0L)
					{
						jjmatchedKind = 4;
						return - 1;
					}
					if ((active0 & 36028797288448000L) != 0L || (active1 & 258L) != 0L)
					{
						jjmatchedKind = 101;
						return 94;
					}
					if ((active0 & 35188667056384L) != 0L)
					{
						jjmatchedKind = 101;
						return 42;
					}
					return - 1;
				
				// Two characters read. Each kind-101 branch records the identifier as ending at
				// position 1, and the state returned depends on which keyword group is still
				// possible.
				case 1: 
					if ((active0 & 2216203124736L) != 0L)
					{
						jjmatchedKind = 101;
						jjmatchedPos = 1;
						return 28;
					}
					if ((active0 & 4096L) != 0L)
					{
						jjmatchedKind = 101;
						jjmatchedPos = 1;
						return 3;
					}
					if ((active0 & - 4436118217907253312L) != 0L || (active1 & 31459327L) != 0L)
					{
						jjmatchedKind = 101;
						jjmatchedPos = 1;
						return 53;
					}
					if ((active0 & 36028797018963968L) != 0L)
					{
						jjmatchedKind = 101;
						jjmatchedPos = 1;
						return 93;
					}
					if ((active0 & 4039799234495512576L) != 0L)
					{
						jjmatchedKind = 101;
						jjmatchedPos = 1;
						return 82;
					}
					// Only the ':' candidate is left, but the second character did not lead on.
					// The match falls back to the single ':' as kind 4 at position 0, unless a
					// longer match has already been recorded.
					if ((active1 & 131072L) != 0L)
					{
						if (jjmatchedPos == 0)
						{
							jjmatchedKind = 4;
							jjmatchedPos = 0;
						}
						return - 1;
					}
					return - 1;
				
				// From here on, "if (jjmatchedPos != pos)" keeps a keyword that the matcher has
				// already recorded as ending at this position. Example: after a three-character
				// keyword of kind 25 is recorded at position 2, the identifier kind 101 does not
				// overwrite it, because a lower kind wins a tie of equal length.
				case 2: 
					if ((active0 & 4096L) != 0L)
					{
						if (jjmatchedPos != 2)
						{
							jjmatchedKind = 101;
							jjmatchedPos = 2;
						}
						return 114;
					}
					// These candidates are keywords that are complete at this length, and the
					// matcher has already recorded their kind. Returning 53 without touching
					// jjmatchedKind only lets a longer identifier take over.
					if ((active0 & 60817408L) != 0L || (active1 & 1024L) != 0L)
						return 53;
					if ((active0 & 36028797018963968L) != 0L)
					{
						if (jjmatchedPos != 2)
						{
							jjmatchedKind = 101;
							jjmatchedPos = 2;
						}
						return 92;
					}
					if ((active0 & 4039799234495512576L) != 0L)
					{
						if (jjmatchedPos != 2)
						{
							jjmatchedKind = 101;
							jjmatchedPos = 2;
						}
						return 81;
					}
					if ((active0 & - 4436116001764945984L) != 0L || (active1 & 31458303L) != 0L)
					{
						if (jjmatchedPos != 2)
						{
							jjmatchedKind = 101;
							jjmatchedPos = 2;
						}
						return 53;
					}
					// The ':' fallback, as at position 1. Its bit can reach this case only while
					// "::" is being matched, because Dfa2 clears all other candidates of active1
					// on '='.
					if ((active1 & 131072L) != 0L)
					{
						if (jjmatchedPos == 0)
						{
							jjmatchedKind = 4;
							jjmatchedPos = 0;
						}
						return - 1;
					}
					return - 1;
				
				// Four characters read. The same pattern repeats for every length: a group returns
				// a special state, plain identifier candidates return 53 with kind 101 at this
				// position, and completed keywords return 53 unchanged.
				case 3: 
					if ((active0 & 4039799234495512576L) != 0L)
					{
						jjmatchedKind = 101;
						jjmatchedPos = 3;
						return 80;
					}
					if ((active0 & 4096L) != 0L || (active1 & 18L) != 0L)
						return 53;
					if ((active0 & 36028797018963968L) != 0L)
					{
						jjmatchedKind = 101;
						jjmatchedPos = 3;
						return 91;
					}
					if ((active0 & - 4436116001754460224L) != 0L || (active1 & 31458285L) != 0L)
					{
						jjmatchedKind = 101;
						jjmatchedPos = 3;
						return 53;
					}
					return - 1;
				
				case 4: 
					if ((active0 & 36028797018963968L) != 0L)
					{
						if (jjmatchedPos != 4)
						{
							jjmatchedKind = 101;
							jjmatchedPos = 4;
						}
						return 90;
					}
					if ((active0 & 4787256032952438720L) != 0L || (active1 & 31457740L) != 0L)
					{
						if (jjmatchedPos != 4)
						{
							jjmatchedKind = 101;
							jjmatchedPos = 4;
						}
						return 53;
					}
					// These candidate groups end at this length. Their kind was recorded by
					// jjStartNfaWithStates_0, so only state 53 is returned.
					if ((active0 & - 9223372034706898944L) != 0L || (active1 & 545L) != 0L)
						return 53;
					if ((active0 & 4039799234495512576L) != 0L)
					{
						if (jjmatchedPos != 4)
						{
							jjmatchedKind = 101;
							jjmatchedPos = 4;
						}
						return 68;
					}
					return - 1;
				
				case 5: 
					if ((active0 & 36028797018963968L) != 0L)
					{
						if (jjmatchedPos != 5)
						{
							jjmatchedKind = 101;
							jjmatchedPos = 5;
						}
						return 89;
					}
					if ((active0 & 144260323615981568L) != 0L || (active1 & 448L) != 0L)
						return 53;
					if ((active0 & 4642995709336588224L) != 0L || (active1 & 31457292L) != 0L)
					{
						if (jjmatchedPos != 5)
						{
							jjmatchedKind = 101;
							jjmatchedPos = 5;
						}
						return 53;
					}
					// The matcher has read six characters of a group that can go on to white space
					// and another word. State 115 lets both that path and a plain identifier
					// continue.
					if ((active0 & 4039799234495512576L) != 0L)
						return 115;
					return - 1;
				
				case 6: 
					if ((active0 & 1170944699210075136L) != 0L)
						return 53;
					if ((active0 & 36028797018963968L) != 0L)
					{
						if (jjmatchedPos != 6)
						{
							jjmatchedKind = 101;
							jjmatchedPos = 6;
						}
						return 85;
					}
					if ((active0 & 5206147972896687040L) != 0L || (active1 & 31457356L) != 0L)
					{
						if (jjmatchedPos != 6)
						{
							jjmatchedKind = 101;
							jjmatchedPos = 6;
						}
						return 53;
					}
					return - 1;
				
				// At position 7, the candidate with bit 55 of active0 returns 116 without setting
				// a kind. In Dfa7 this kind is finished through state 116 as well, so this branch
				// covers a stop before that character was read.
				case 7: 
					if ((active0 & 36028797018963968L) != 0L)
						return 116;
					if ((active0 & 5194888973022957504L) != 0L || (active1 & 31457352L) != 0L)
					{
						jjmatchedKind = 101;
						jjmatchedPos = 7;
						return 53;
					}
					if ((active0 & 11258999873732608L) != 0L || (active1 & 4L) != 0L)
						return 53;
					return - 1;
				
				// From eight characters on, only long keywords remain. Every surviving prefix is
				// treated as an identifier on stop.
				case 8: 
					if ((active0 & 19812684172608L) != 0L || (active1 & 4194304L) != 0L)
						return 53;
					if ((active0 & 5194869160338784896L) != 0L || (active1 & 27263048L) != 0L)
					{
						jjmatchedKind = 101;
						jjmatchedPos = 8;
						return 53;
					}
					return - 1;
				
				case 9: 
					if ((active0 & 8600420864L) != 0L || (active1 & 25165824L) != 0L)
						return 53;
					if ((active0 & 5194869151738364032L) != 0L || (active1 & 2097224L) != 0L)
					{
						jjmatchedKind = 101;
						jjmatchedPos = 9;
						return 53;
					}
					return - 1;
				
				case 10: 
					if ((active0 & 4503633987108864L) != 0L || (active1 & 2097160L) != 0L)
						return 53;
					if ((active0 & 5190365517751255168L) != 0L || (active1 & 64L) != 0L)
					{
						jjmatchedKind = 101;
						jjmatchedPos = 10;
						return 53;
					}
					return - 1;
				
				case 11: 
					if ((active0 & 5190118195079413760L) != 0L)
						return 53;
					if ((active0 & 247322671841408L) != 0L || (active1 & 64L) != 0L)
					{
						jjmatchedKind = 101;
						jjmatchedPos = 11;
						return 53;
					}
					return - 1;
				
				case 12: 
					if ((active0 & 247047793934464L) != 0L || (active1 & 64L) != 0L)
					{
						jjmatchedKind = 101;
						jjmatchedPos = 12;
						return 53;
					}
					if ((active0 & 274877906944L) != 0L)
						return 53;
					return - 1;
				
				case 13: 
					if ((active0 & 247047793934336L) != 0L || (active1 & 64L) != 0L)
					{
						jjmatchedKind = 101;
						jjmatchedPos = 13;
						return 53;
					}
					if ((active0 & 128L) != 0L)
						return 53;
					return - 1;
				
				case 14: 
					if ((active0 & 211106366750720L) != 0L)
						return 53;
					if ((active0 & 35941427183616L) != 0L || (active1 & 64L) != 0L)
					{
						jjmatchedKind = 101;
						jjmatchedPos = 14;
						return 53;
					}
					return - 1;
				
				case 15: 
					if ((active0 & 549755813888L) != 0L)
						return 53;
					if ((active0 & 35391671369728L) != 0L || (active1 & 64L) != 0L)
					{
						jjmatchedKind = 101;
						jjmatchedPos = 15;
						return 53;
					}
					return - 1;
				
				case 16: 
					if ((active0 & 35321878151168L) != 0L)
					{
						jjmatchedKind = 101;
						jjmatchedPos = 16;
						return 53;
					}
					if ((active0 & 69793218560L) != 0L || (active1 & 64L) != 0L)
						return 53;
					return - 1;
				
				// Positions above 16 never reach this function with candidates, because Dfa17
				// accepts or hands over by itself.
				default: 
					return - 1;
				
			}
		}
		/// <summary>
		/// Hands over to the NFA at position pos + 1. curChar is already the character after the
		/// prefix, the one the matcher could not use. A -1 from the stop function makes jjMoveNfa_0
		/// switch on -1, which matches no state, so the scan ends with whatever the stop function
		/// recorded.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static int jjStartNfa_0(int pos, long active0, long active1)
		{
			return jjMoveNfa_0(jjStopStringLiteralDfa_0(pos, active0, active1), pos + 1);
		}
		/// <summary>
		/// Records a complete token of this kind whose last character is at pos and reads nothing
		/// more. It returns the count of characters read, so a one-character token such as '('
		/// gives pos 0 and returns 1.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static int jjStopAtPos(int pos, int kind)
		{
			jjmatchedKind = kind;
			jjmatchedPos = pos;
			return pos + 1;
		}
		/// <summary>
		/// Used when a keyword ends at pos but the text could go on as a longer token. It records
		/// the keyword, reads one more character and lets the NFA continue from the given state.
		/// Example: a keyword that ends at position 3 followed by a letter reaches state 53. The
		/// NFA then records kind 101 at a later position, and the identifier wins by length.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static int jjStartNfaWithStates_0(int pos, int kind, int state)
		{
			jjmatchedKind = kind;
			jjmatchedPos = pos;
			try
			{
				curChar = ASCII_UCodeESC_CharStream.readChar();
			}
			catch (java.io.IOException)
			{
				// At end of input, the recorded keyword stands, and pos + 1 characters have been
				// read.
				return pos + 1;
			}
			return jjMoveNfa_0(state, pos + 1);
		}
		/// <summary>
		/// First character of a token. Single-character punctuation is finished at once, and the
		/// listed capital letters start the keyword search with the masks of all kinds that begin
		/// with that letter. Every other character, including lower-case letters and digits, goes
		/// to the NFA start state 2 at position 0.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static int jjMoveStringLiteralDfa0_0()
		{
			switch (curChar)
			{
				
				case '(': 
					return jjStopAtPos(0, 93);

				case ')': 
					return jjStopAtPos(0, 95);

				case ',': 
					return jjStopAtPos(0, 92);

				case '-': 
					// A '-' is recorded as kind 98 and then continued from state 46, so a
					// following digit or '-' can make a longer negative number or comment.
					return jjStartNfaWithStates_0(0, 98, 46);

				case '.': 
					// A lone '.' is kind 100. Its active1 bit 35 (kind 99) lets Dfa1 extend ".."
					// into kind 99, while a different next character leaves the single '.'
					// matched.
					jjmatchedKind = 100;
					return jjMoveStringLiteralDfa1_0(0L, 34359738368L);

				case ':': 
					// No kind is recorded for ':' yet. Dfa1 and Dfa2 try "::=" (kind 81), and the
					// stop function falls back to kind 4 for a single ':'.
					return jjMoveStringLiteralDfa1_0(0L, 131072L);

				case ';': 
					return jjStopAtPos(0, 91);

				case 'A': 
					return jjMoveStringLiteralDfa1_0(71303168L, 2097156L);

				case 'B': 
					return jjMoveStringLiteralDfa1_0(4096L, 512L);

				case 'C': 
					return jjMoveStringLiteralDfa1_0(145241089056967680L, 0L);

				case 'D': 
					return jjMoveStringLiteralDfa1_0(4611690450833637376L, 8L);

				case 'E': 
					return jjMoveStringLiteralDfa1_0(8589934592L, 1024L);

				case 'F': 
					return jjMoveStringLiteralDfa1_0(0L, 16L);

				case 'G': 
					return jjMoveStringLiteralDfa1_0(2147876864L, 0L);

				case 'I': 
					return jjMoveStringLiteralDfa1_0(27030394394214464L, 1L);

				case 'L': 
					return jjMoveStringLiteralDfa1_0(281474976710656L, 0L);

				case 'M': 
					return jjMoveStringLiteralDfa1_0(141287304986624L, 224L);

				case 'N': 
					return jjMoveStringLiteralDfa1_0(481036337280L, 8388608L);

				case 'O': 
					return jjMoveStringLiteralDfa1_0(4040362184448950272L, 0L);

				case 'P': 
					return jjMoveStringLiteralDfa1_0(134217728L, 0L);

				case 'R': 
					return jjMoveStringLiteralDfa1_0(2269391999729664L, 0L);

				case 'S': 
					return jjMoveStringLiteralDfa1_0(36028797288448000L, 258L);

				case 'T': 
					return jjMoveStringLiteralDfa1_0(35188667056384L, 0L);

				case 'U': 
					return jjMoveStringLiteralDfa1_0(- 9223372036854775296L, 20971520L);

				case 'V': 
					return jjMoveStringLiteralDfa1_0(2216203124736L, 0L);

				case 'W': 
					return jjMoveStringLiteralDfa1_0(1099511627776L, 0L);

				case '{': 
					return jjStopAtPos(0, 96);

				case '|': 
					return jjStopAtPos(0, 94);

				case '}': 
					return jjStopAtPos(0, 97);

				default: 
					// State 2 is the NFA start state described on jjMoveNfa_0.
					return jjMoveNfa_0(2, 0);
				
			}
		}
		/// <summary>
		/// Second character. On end of input, the stop function is called only to record a fallback
		/// match, and 1 is returned because one character was read. Cases pass the candidates that
		/// fit this character on to Dfa2, which intersects them with the current ones.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static int jjMoveStringLiteralDfa1_0(long active0, long active1)
		{
			try
			{
				curChar = ASCII_UCodeESC_CharStream.readChar();
			}
			catch (java.io.IOException)
			{
				jjStopStringLiteralDfa_0(0, active0, active1);
				return 1;
			}
			switch (curChar)
			{
				
				// ".." is finished as kind 99 here, and no third character is read.
				case '.': 
					if ((active1 & 34359738368L) != 0L)
						return jjStopAtPos(1, 99);
					break;

				case ':': 
					return jjMoveStringLiteralDfa2_0(active0, 0L, active1, 131072L);

				case 'A': 
					return jjMoveStringLiteralDfa2_0(active0, 284240954523648L, active1, 32L);

				case 'B': 
					return jjMoveStringLiteralDfa2_0(active0, 4039799234495512576L, active1, 0L);

				case 'C': 
					return jjMoveStringLiteralDfa2_0(active0, 4194304L, active1, 0L);

				case 'E': 
					return jjMoveStringLiteralDfa2_0(active0, 38337805797031936L, active1, 520L);

				case 'G': 
					return jjMoveStringLiteralDfa2_0(active0, 67108864L, active1, 0L);

				case 'H': 
					return jjMoveStringLiteralDfa2_0(active0, 144115188075855872L, active1, 0L);

				case 'I': 
					return jjMoveStringLiteralDfa2_0(active0, 4611686018469335040L, active1, 16777218L);

				case 'M': 
					return jjMoveStringLiteralDfa2_0(active0, 27030393857245184L, active1, 0L);

				case 'N': 
					return jjMoveStringLiteralDfa2_0(active0, - 9223372027727904768L, active1, 4195329L);

				case 'O': 
					return jjMoveStringLiteralDfa2_0(active0, 1267118431535104L, active1, 192L);

				case 'P': 
					return jjMoveStringLiteralDfa2_0(active0, 0L, active1, 2097152L);

				case 'R': 
					return jjMoveStringLiteralDfa2_0(active0, 564057115459584L, active1, 16L);

				case 'T': 
					return jjMoveStringLiteralDfa2_0(active0, 1048576L, active1, 0L);

				case 'U': 
					return jjMoveStringLiteralDfa2_0(active0, 268435456L, active1, 4L);

				case 'Y': 
					return jjMoveStringLiteralDfa2_0(active0, 0L, active1, 256L);

				case 'a': 
					return jjMoveStringLiteralDfa2_0(active0, 393216L, active1, 0L);

				case 'e': 
					return jjMoveStringLiteralDfa2_0(active0, 128L, active1, 0L);

				case 'i': 
					return jjMoveStringLiteralDfa2_0(active0, 256L, active1, 0L);

				case 'n': 
					return jjMoveStringLiteralDfa2_0(active0, 33280L, active1, 0L);

				case 'o': 
					return jjMoveStringLiteralDfa2_0(active0, 527360L, active1, 0L);

				case 'p': 
					return jjMoveStringLiteralDfa2_0(active0, 16448L, active1, 0L);

				case 's': 
					return jjMoveStringLiteralDfa2_0(active0, 0L, active1, 8388608L);

				default: 
					break;
				
			}
			// No case kept a candidate, so the NFA continues from the state the stop function
			// picks for the one-character prefix.
			return jjStartNfa_0(0, active0, active1);
		}
		/// <summary>
		/// Each level keeps only candidates that were alive before (old_0, old_1) and that the last
		/// character allows (active0, active1); both compound assignments run because | does not
		/// short-circuit. If nothing survives, the prefix is handed to the NFA with the old masks
		/// one position back. Otherwise the next character is read and matched; Dfa3 through Dfa17
		/// follow the same pattern with their position numbers raised by one.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static int jjMoveStringLiteralDfa2_0(long old_0, long active0, long old_1, long active1)
		{
			if (((active0 &= old_0) | (active1 &= old_1)) == 0L)
				return jjStartNfa_0(0, old_0, old_1);
			try
			{
				curChar = ASCII_UCodeESC_CharStream.readChar();
			}
			catch (java.io.IOException)
			{
				// End of input after two characters. The stop function records any fallback match,
				// and the count 2 tells the caller how many characters were read.
				jjStopStringLiteralDfa_0(1, active0, active1);
				return 2;
			}
			switch (curChar)
			{
				
				// "::=" ends here as kind 81 and cannot continue as an identifier, so jjStopAtPos
				// is used rather than the NFA.
				case '=': 
					if ((active1 & 131072L) != 0L)
						return jjStopAtPos(2, 81);
					break;

				case 'A': 
					return jjMoveStringLiteralDfa3_0(active0, 4296015936L, active1, 0L);

				case 'C': 
					return jjMoveStringLiteralDfa3_0(active0, 541065216L, active1, 32L);

				case 'D': 
					// Kind 74 is complete after three characters, so it is handed to state 53,
					// where it can still grow into a longer identifier.
					if ((active1 & 1024L) != 0L)
						return jjStartNfaWithStates_0(2, 74, 53);
					return jjMoveStringLiteralDfa3_0(active0, 140737488355328L, active1, 193L);

				case 'E': 
					return jjMoveStringLiteralDfa3_0(active0, 1140850688L, active1, 0L);

				case 'F': 
					return jjMoveStringLiteralDfa3_0(active0, 22024592293888L, active1, 0L);

				case 'G': 
					return jjMoveStringLiteralDfa3_0(active0, 562949953421312L, active1, 516L);

				case 'I': 
					return jjMoveStringLiteralDfa3_0(active0, - 9223370937343148032L, active1, 4194304L);

				case 'J': 
					return jjMoveStringLiteralDfa3_0(active0, 4039799234495512576L, active1, 0L);

				case 'N': 
					// Kind 25 is complete at position 2 but is also the prefix of longer keywords.
					// It is recorded as a fallback, and the matcher keeps looking for the longer
					// ones.
					if ((active0 & 33554432L) != 0L)
					{
						jjmatchedKind = 25;
						jjmatchedPos = 2;
					}
					return jjMoveStringLiteralDfa3_0(active0, 1126449671045120L, active1, 256L);

				case 'O': 
					return jjMoveStringLiteralDfa3_0(active0, 144115190357557248L, active1, 16L);

				case 'P': 
					return jjMoveStringLiteralDfa3_0(active0, 27030394125680640L, active1, 2097152L);

				case 'Q': 
					return jjMoveStringLiteralDfa3_0(active0, 36028797018963968L, active1, 0L);

				case 'R': 
					return jjMoveStringLiteralDfa3_0(active0, 2216203124736L, active1, 0L);

				case 'S': 
					return jjMoveStringLiteralDfa3_0(active0, 4611967493404098560L, active1, 8L);

				case 'T': 
					return jjMoveStringLiteralDfa3_0(active0, 489626341376L, active1, 0L);

				case 'V': 
					return jjMoveStringLiteralDfa3_0(active0, 2251799813685248L, active1, 0L);

				case 'X': 
					// Same as the 'N' case: kind 24 is recorded at position 2 while longer
					// candidates are still tried.
					if ((active0 & 16777216L) != 0L)
					{
						jjmatchedKind = 24;
						jjmatchedPos = 2;
					}
					return jjMoveStringLiteralDfa3_0(active0, 35184374185984L, active1, 0L);

				case 'Z': 
					return jjMoveStringLiteralDfa3_0(active0, 0L, active1, 2L);

				case 'a': 
					return jjMoveStringLiteralDfa3_0(active0, 16384L, active1, 8388608L);

				case 'm': 
					return jjMoveStringLiteralDfa3_0(active0, 256L, active1, 0L);

				case 'n': 
					return jjMoveStringLiteralDfa3_0(active0, 0L, active1, 16777216L);

				case 's': 
					return jjMoveStringLiteralDfa3_0(active0, 512L, active1, 0L);

				case 't': 
					return jjMoveStringLiteralDfa3_0(active0, 32896L, active1, 0L);

				case 'u': 
					return jjMoveStringLiteralDfa3_0(active0, 920576L, active1, 0L);

				default: 
					break;
				
			}
			// The character fits no candidate. Position 1 tells the stop function that two
			// characters form the prefix.
			return jjStartNfa_0(1, active0, active1);
		}
		/// <summary>
		/// Fourth character. A '-' here keeps candidates whose text has a hyphen in that place, so
		/// hyphenated keywords are matched character by character like any others.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static int jjMoveStringLiteralDfa3_0(long old_0, long active0, long old_1, long active1)
		{
			if (((active0 &= old_0) | (active1 &= old_1)) == 0L)
				return jjStartNfa_0(1, old_0, old_1);
			try
			{
				curChar = ASCII_UCodeESC_CharStream.readChar();
			}
			catch (java.io.IOException)
			{
				jjStopStringLiteralDfa_0(2, active0, active1);
				return 3;
			}
			switch (curChar)
			{
				
				case '-': 
					return jjMoveStringLiteralDfa4_0(active0, 10485760L, active1, 0L);

				case 'A': 
					return jjMoveStringLiteralDfa4_0(active0, 562951027163136L, active1, 0L);

				case 'C': 
					return jjMoveStringLiteralDfa4_0(active0, 0L, active1, 8L);

				case 'D': 
					return jjMoveStringLiteralDfa4_0(active0, 549890031616L, active1, 0L);

				case 'E': 
					// Kind 65 ends at four characters. Because of state 53, a following letter or
					// digit turns it into an identifier.
					if ((active1 & 2L) != 0L)
						return jjStartNfaWithStates_0(3, 65, 53);
					return jjMoveStringLiteralDfa4_0(active0, 4039816835275751424L, active1, 1L);

				case 'I': 
					return jjMoveStringLiteralDfa4_0(active0, 146369719488741376L, active1, 512L);

				case 'L': 
					return jjMoveStringLiteralDfa4_0(active0, 9015995884634112L, active1, 2097152L);

				case 'M': 
					if ((active1 & 16L) != 0L)
						return jjStartNfaWithStates_0(3, 68, 53);
					return jjMoveStringLiteralDfa4_0(active0, 0L, active1, 4L);

				case 'N': 
					return jjMoveStringLiteralDfa4_0(active0, 67108864L, active1, 0L);

				case 'O': 
					return jjMoveStringLiteralDfa4_0(active0, 18014398509481984L, active1, 0L);

				case 'P': 
					return jjMoveStringLiteralDfa4_0(active0, 4611686022990790656L, active1, 0L);

				case 'R': 
					return jjMoveStringLiteralDfa4_0(active0, 0L, active1, 32L);

				case 'S': 
					// Kind 12 is complete after four characters and no longer keyword shares its
					// prefix. Any other fourth character in this case breaks to the NFA hand-over.
					if ((active0 & 4096L) != 0L)
						return jjStartNfaWithStates_0(3, 12, 53);
					break;

				case 'T': 
					return jjMoveStringLiteralDfa4_0(active0, - 9221928378086457344L, active1, 256L);

				case 'U': 
					return jjMoveStringLiteralDfa4_0(active0, 36169536654802944L, active1, 192L);

				case 'V': 
					return jjMoveStringLiteralDfa4_0(active0, 4398046511104L, active1, 4194304L);

				case 'd': 
					return jjMoveStringLiteralDfa4_0(active0, 64L, active1, 0L);

				case 'e': 
					return jjMoveStringLiteralDfa4_0(active0, 33024L, active1, 0L);

				case 'g': 
					return jjMoveStringLiteralDfa4_0(active0, 393216L, active1, 0L);

				case 'i': 
					return jjMoveStringLiteralDfa4_0(active0, 512L, active1, 0L);

				case 'n': 
					return jjMoveStringLiteralDfa4_0(active0, 527360L, active1, 0L);

				case 'p': 
					return jjMoveStringLiteralDfa4_0(active0, 0L, active1, 8388608L);

				case 'q': 
					return jjMoveStringLiteralDfa4_0(active0, 16384L, active1, 0L);

				case 't': 
					return jjMoveStringLiteralDfa4_0(active0, 0L, active1, 16777216L);

				case 'w': 
					return jjMoveStringLiteralDfa4_0(active0, 128L, active1, 0L);

				default: 
					break;
				
			}
			return jjStartNfa_0(2, active0, active1);
		}
		/// <summary>
		/// Fifth character. Several keywords end at this length; each is passed to state 53 so that
		/// a longer identifier can still win.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static int jjMoveStringLiteralDfa4_0(long old_0, long active0, long old_1, long active1)
		{
			if (((active0 &= old_0) | (active1 &= old_1)) == 0L)
				return jjStartNfa_0(2, old_0, old_1);
			try
			{
				curChar = ASCII_UCodeESC_CharStream.readChar();
			}
			catch (java.io.IOException)
			{
				jjStopStringLiteralDfa_0(3, active0, active1);
				return 4;
			}
			switch (curChar)
			{
				
				case '-': 
					return jjMoveStringLiteralDfa5_0(active0, 281479271677952L, active1, 0L);

				case 'A': 
					return jjMoveStringLiteralDfa5_0(active0, 1133063922778112L, active1, 8388864L);

				case 'C': 
					return jjMoveStringLiteralDfa5_0(active0, 4183914422571368448L, active1, 0L);

				case 'E': 
					return jjMoveStringLiteralDfa5_0(active0, 36029896530591744L, active1, 4194308L);

				case 'F': 
					return jjMoveStringLiteralDfa5_0(active0, 481036337152L, active1, 0L);

				case 'G': 
					return jjMoveStringLiteralDfa5_0(active0, 65536L, active1, 0L);

				case 'I': 
					return jjMoveStringLiteralDfa5_0(active0, 9015995347763200L, active1, 2097152L);

				case 'L': 
					return jjMoveStringLiteralDfa5_0(active0, 4611826755915743232L, active1, 192L);

				case 'N': 
					if ((active1 & 512L) != 0L)
						return jjStartNfaWithStates_0(4, 73, 53);
					return jjMoveStringLiteralDfa5_0(active0, 562984313159680L, active1, 0L);

				case 'O': 
					if ((active1 & 32L) != 0L)
						return jjStartNfaWithStates_0(4, 69, 53);
					return jjMoveStringLiteralDfa5_0(active0, 268435456L, active1, 0L);

				case 'P': 
					if ((active0 & 2147483648L) != 0L)
						return jjStartNfaWithStates_0(4, 31, 53);
					break;

				case 'R': 
					return jjMoveStringLiteralDfa5_0(active0, 18031999285460992L, active1, 8L);

				case 'S': 
					// long.MinValue is bit 63, the candidate for kind 63.
					if ((active0 & long.MinValue) != 0L)
						return jjStartNfaWithStates_0(4, 63, 53);
					return jjMoveStringLiteralDfa5_0(active0, 2251799817879552L, active1, 0L);

				case 'T': 
					return jjMoveStringLiteralDfa5_0(active0, 1140850944L, active1, 0L);

				case 'U': 
					return jjMoveStringLiteralDfa5_0(active0, 35185044226048L, active1, 0L);

				case 'X': 
					if ((active1 & 1L) != 0L)
						return jjStartNfaWithStates_0(4, 64, 53);
					break;

				case 'd': 
					return jjMoveStringLiteralDfa5_0(active0, 64L, active1, 0L);

				case 'e': 
					// Kind 18 is complete at five characters and is also the prefix of kind 17,
					// which Dfa5 and Dfa6 go on to check with the characters '3' and '2'. If those
					// do not follow, the recorded kind 18 stands.
					if ((active0 & 262144L) != 0L)
					{
						jjmatchedKind = 18;
						jjmatchedPos = 4;
					}
					return jjMoveStringLiteralDfa5_0(active0, 131072L, active1, 16777216L);

				case 'g': 
					return jjMoveStringLiteralDfa5_0(active0, 33280L, active1, 0L);

				case 'o': 
					return jjMoveStringLiteralDfa5_0(active0, 128L, active1, 0L);

				case 't': 
					return jjMoveStringLiteralDfa5_0(active0, 527360L, active1, 0L);

				case 'u': 
					return jjMoveStringLiteralDfa5_0(active0, 16384L, active1, 0L);

				default: 
					break;
				
			}
			// The fifth character did not fit. Position 3 selects the stop rules for a
			// four-character prefix.
			return jjStartNfa_0(3, active0, active1);
		}
		/// <summary>
		/// Sixth character. Both kind 61 (on 'T') and kind 71 (on 'E') are recorded as fallbacks
		/// while longer keywords with the same prefix are still tried.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static int jjMoveStringLiteralDfa5_0(long old_0, long active0, long old_1, long active1)
		{
			if (((active0 &= old_0) | (active1 &= old_1)) == 0L)
				return jjStartNfa_0(3, old_0, old_1);
			try
			{
				curChar = ASCII_UCodeESC_CharStream.readChar();
			}
			catch (java.io.IOException)
			{
				jjStopStringLiteralDfa_0(4, active0, active1);
				return 5;
			}
			switch (curChar)
			{
				
				case '-': 
					return jjMoveStringLiteralDfa6_0(active0, 1099578736640L, active1, 0L);

				case '3': 
					return jjMoveStringLiteralDfa6_0(active0, 131072L, active1, 0L);

				case 'A': 
					return jjMoveStringLiteralDfa6_0(active0, 4611721202799476736L, active1, 0L);

				case 'B': 
					return jjMoveStringLiteralDfa6_0(active0, 17179869184L, active1, 0L);

				case 'C': 
					return jjMoveStringLiteralDfa6_0(active0, 10133099306287104L, active1, 2097152L);

				case 'D': 
					return jjMoveStringLiteralDfa6_0(active0, 536870912L, active1, 0L);

				case 'E': 
					// Kind 57 is finished, but kind 71 shares the prefix. The first test wins, so
					// the two candidates cannot both be alive on the same input.
					if ((active0 & 144115188075855872L) != 0L)
						return jjStartNfaWithStates_0(5, 57, 53);
					if ((active1 & 128L) != 0L)
					{
						jjmatchedKind = 71;
						jjmatchedPos = 5;
					}
					return jjMoveStringLiteralDfa6_0(active0, 167125767487488L, active1, 64L);

				case 'I': 
					return jjMoveStringLiteralDfa6_0(active0, 2815266236923904L, active1, 8L);

				case 'L': 
					if ((active0 & 4398046511104L) != 0L)
						return jjStartNfaWithStates_0(5, 42, 53);
					break;

				case 'N': 
					return jjMoveStringLiteralDfa6_0(active0, 36028797018963968L, active1, 4L);

				case 'P': 
					return jjMoveStringLiteralDfa6_0(active0, 8589934592L, active1, 0L);

				case 'R': 
					return jjMoveStringLiteralDfa6_0(active0, 268435456L, active1, 4194304L);

				case 'S': 
					if ((active0 & 1048576L) != 0L)
						return jjStartNfaWithStates_0(5, 20, 53);
					if ((active0 & 4194304L) != 0L)
						return jjStartNfaWithStates_0(5, 22, 53);
					break;

				case 'T': 
					if ((active0 & 2305843009213693952L) != 0L)
					{
						jjmatchedKind = 61;
						jjmatchedPos = 5;
					}
					return jjMoveStringLiteralDfa6_0(active0, 1751973376865337344L, active1, 0L);

				case 'U': 
					return jjMoveStringLiteralDfa6_0(active0, 281474976710656L, active1, 0L);

				case 'X': 
					if ((active1 & 256L) != 0L)
						return jjStartNfaWithStates_0(5, 72, 53);
					break;

				case 'd': 
					return jjMoveStringLiteralDfa6_0(active0, 0L, active1, 8388608L);

				case 'e': 
					if ((active0 & 16384L) != 0L)
						return jjStartNfaWithStates_0(5, 14, 53);
					return jjMoveStringLiteralDfa6_0(active0, 560128L, active1, 0L);

				case 'g': 
					return jjMoveStringLiteralDfa6_0(active0, 0L, active1, 16777216L);

				case 'i': 
					return jjMoveStringLiteralDfa6_0(active0, 256L, active1, 0L);

				case 'n': 
					return jjMoveStringLiteralDfa6_0(active0, 512L, active1, 0L);

				case 'r': 
					return jjMoveStringLiteralDfa6_0(active0, 192L, active1, 0L);

				default: 
					break;
				
			}
			// Position 4 means five characters form the prefix handed to the NFA.
			return jjStartNfa_0(4, active0, active1);
		}
		/// <summary>
		/// Seventh character. Kind 19 is recorded on 'r' and stays the match unless Dfa7 and Dfa8
		/// complete kind 10, 11 or 15, which all share its first seven characters.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static int jjMoveStringLiteralDfa6_0(long old_0, long active0, long old_1, long active1)
		{
			if (((active0 &= old_0) | (active1 &= old_1)) == 0L)
				return jjStartNfa_0(4, old_0, old_1);
			try
			{
				curChar = ASCII_UCodeESC_CharStream.readChar();
			}
			catch (java.io.IOException)
			{
				jjStopStringLiteralDfa_0(5, active0, active1);
				return 6;
			}
			switch (curChar)
			{
				
				case '-': 
					return jjMoveStringLiteralDfa7_0(active0, 581175458163326976L, active1, 64L);

				case '2': 
					// Completes kind 17, the longer form that the 'e' case in Dfa4 recorded kind
					// 18 as a fallback for.
					if ((active0 & 131072L) != 0L)
						return jjStartNfaWithStates_0(6, 17, 53);
					break;

				case 'A': 
					return jjMoveStringLiteralDfa7_0(active0, 0L, active1, 2097152L);

				case 'C': 
					return jjMoveStringLiteralDfa7_0(active0, 36029278132895744L, active1, 0L);

				case 'D': 
					if ((active0 & 8796093022208L) != 0L)
						return jjStartNfaWithStates_0(6, 43, 53);
					break;

				case 'E': 
					return jjMoveStringLiteralDfa7_0(active0, 536870912L, active1, 0L);

				case 'I': 
					return jjMoveStringLiteralDfa7_0(active0, 9009398277996544L, active1, 0L);

				case 'L': 
					return jjMoveStringLiteralDfa7_0(active0, 35201551958016L, active1, 0L);

				case 'N': 
					return jjMoveStringLiteralDfa7_0(active0, 17592186044416L, active1, 0L);

				case 'O': 
					return jjMoveStringLiteralDfa7_0(active0, 2252350643240960L, active1, 0L);

				case 'P': 
					return jjMoveStringLiteralDfa7_0(active0, 281474976710656L, active1, 8L);

				case 'R': 
					if ((active0 & 65536L) != 0L)
						return jjStartNfaWithStates_0(6, 16, 53);
					return jjMoveStringLiteralDfa7_0(active0, 8589934592L, active1, 0L);

				case 'S': 
					if ((active0 & 18014398509481984L) != 0L)
						return jjStartNfaWithStates_0(6, 54, 53);
					if ((active0 & 1152921504606846976L) != 0L)
						return jjStartNfaWithStates_0(6, 60, 53);
					return jjMoveStringLiteralDfa7_0(active0, 1099511627776L, active1, 4194304L);

				case 'T': 
					return jjMoveStringLiteralDfa7_0(active0, 1125934669234176L, active1, 4L);

				case 'Y': 
					return jjMoveStringLiteralDfa7_0(active0, 4611686022722355200L, active1, 0L);

				case 'Z': 
					return jjMoveStringLiteralDfa7_0(active0, 562949953421312L, active1, 0L);

				case 'c': 
					return jjMoveStringLiteralDfa7_0(active0, 256L, active1, 0L);

				case 'd': 
					return jjMoveStringLiteralDfa7_0(active0, 0L, active1, 8388608L);

				case 'e': 
					return jjMoveStringLiteralDfa7_0(active0, 576L, active1, 16777216L);

				case 'k': 
					return jjMoveStringLiteralDfa7_0(active0, 128L, active1, 0L);

				case 'r': 
					// Kind 19 ends here. The candidates passed on are the longer keywords that
					// begin with the same text, which Dfa7 and Dfa8 separate by a digit and a
					// final digit.
					if ((active0 & 524288L) != 0L)
					{
						jjmatchedKind = 19;
						jjmatchedPos = 6;
					}
					return jjMoveStringLiteralDfa7_0(active0, 35840L, active1, 0L);

				default: 
					break;
				
			}
			// Position 5 means six characters form the prefix.
			return jjStartNfa_0(5, active0, active1);
		}
		/// <summary>
		/// Eighth character. The digits '3' and '6' here split the kinds that share kind 19's
		/// prefix.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static int jjMoveStringLiteralDfa7_0(long old_0, long active0, long old_1, long active1)
		{
			if (((active0 &= old_0) | (active1 &= old_1)) == 0L)
				return jjStartNfa_0(5, old_0, old_1);
			try
			{
				curChar = ASCII_UCodeESC_CharStream.readChar();
			}
			catch (java.io.IOException)
			{
				jjStopStringLiteralDfa_0(6, active0, active1);
				return 7;
			}
			switch (curChar)
			{
				
				case '-': 
					return jjMoveStringLiteralDfa8_0(active0, 4612847102840537088L, active1, 0L);

				case '3': 
					return jjMoveStringLiteralDfa8_0(active0, 33792L, active1, 0L);

				case '6': 
					return jjMoveStringLiteralDfa8_0(active0, 2048L, active1, 0L);

				case 'A': 
					return jjMoveStringLiteralDfa8_0(active0, 563431056867456L, active1, 4194304L);

				case 'C': 
					return jjMoveStringLiteralDfa8_0(active0, 17592186044416L, active1, 64L);

				case 'D': 
					return jjMoveStringLiteralDfa8_0(active0, 281474976710656L, active1, 0L);

				case 'E': 
					// Kind 55 is handed to state 116 instead of 53, so the NFA can go on to white
					// space and a following word as well as to an identifier.
					if ((active0 & 36028797018963968L) != 0L)
						return jjStartNfaWithStates_0(7, 55, 116);
					return jjMoveStringLiteralDfa8_0(active0, 17190354944L, active1, 0L);

				case 'G': 
					return jjMoveStringLiteralDfa8_0(active0, 576460752303423488L, active1, 0L);

				case 'I': 
					return jjMoveStringLiteralDfa8_0(active0, 211149182205952L, active1, 0L);

				case 'N': 
					if ((active0 & 2251799813685248L) != 0L)
						return jjStartNfaWithStates_0(7, 51, 53);
					return jjMoveStringLiteralDfa8_0(active0, 1073741824L, active1, 0L);

				case 'O': 
					return jjMoveStringLiteralDfa8_0(active0, 2199023255552L, active1, 0L);

				case 'P': 
					return jjMoveStringLiteralDfa8_0(active0, 4294967296L, active1, 0L);

				case 'R': 
					return jjMoveStringLiteralDfa8_0(active0, 549755813888L, active1, 0L);

				case 'S': 
					if ((active0 & 268435456L) != 0L)
						return jjStartNfaWithStates_0(7, 28, 53);
					if ((active0 & 536870912L) != 0L)
						return jjStartNfaWithStates_0(7, 29, 53);
					if ((active1 & 4L) != 0L)
						return jjStartNfaWithStates_0(7, 66, 53);
					break;

				case 'T': 
					if ((active0 & 9007199254740992L) != 0L)
						return jjStartNfaWithStates_0(7, 53, 53);
					return jjMoveStringLiteralDfa8_0(active0, 4503599627370496L, active1, 2097160L);

				case 'Y': 
					return jjMoveStringLiteralDfa8_0(active0, 1099511627776L, active1, 0L);

				case 'd': 
					return jjMoveStringLiteralDfa8_0(active0, 512L, active1, 0L);

				case 'k': 
					return jjMoveStringLiteralDfa8_0(active0, 256L, active1, 0L);

				case 'r': 
					return jjMoveStringLiteralDfa8_0(active0, 0L, active1, 25165824L);

				case 's': 
					return jjMoveStringLiteralDfa8_0(active0, 64L, active1, 0L);

				default: 
					break;
				
			}
			// Position 6 means seven characters form the prefix.
			return jjStartNfa_0(6, active0, active1);
		}
		/// <summary>
		/// Ninth character. Several keywords of nine characters end here, each followed into state
		/// 53.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static int jjMoveStringLiteralDfa8_0(long old_0, long active0, long old_1, long active1)
		{
			if (((active0 &= old_0) | (active1 &= old_1)) == 0L)
				return jjStartNfa_0(6, old_0, old_1);
			try
			{
				curChar = ASCII_UCodeESC_CharStream.readChar();
			}
			catch (java.io.IOException)
			{
				jjStopStringLiteralDfa_0(7, active0, active1);
				return 8;
			}
			switch (curChar)
			{
				
				case '-': 
					return jjMoveStringLiteralDfa9_0(active0, 1073741824L, active1, 0L);

				case '2': 
					// Both kind 10 and kind 15 end on '2' at this position, and their candidate
					// bits do not overlap, so at most one test is true.
					if ((active0 & 1024L) != 0L)
						return jjStartNfaWithStates_0(8, 10, 53);
					if ((active0 & 32768L) != 0L)
						return jjStartNfaWithStates_0(8, 15, 53);
					break;

				case '3': 
					return jjMoveStringLiteralDfa9_0(active0, 512L, active1, 16777216L);

				case '4': 
					if ((active0 & 2048L) != 0L)
						return jjStartNfaWithStates_0(8, 11, 53);
					break;

				case 'A': 
					return jjMoveStringLiteralDfa9_0(active0, 281474976710656L, active1, 0L);

				case 'C': 
					return jjMoveStringLiteralDfa9_0(active0, 35184372088832L, active1, 0L);

				case 'D': 
					return jjMoveStringLiteralDfa9_0(active0, 211106232532992L, active1, 0L);

				case 'E': 
					if ((active0 & 4294967296L) != 0L)
						return jjStartNfaWithStates_0(8, 32, 53);
					if ((active0 & 17592186044416L) != 0L)
						return jjStartNfaWithStates_0(8, 44, 53);
					break;

				case 'H': 
					return jjMoveStringLiteralDfa9_0(active0, 4611686018427387904L, active1, 0L);

				case 'I': 
					return jjMoveStringLiteralDfa9_0(active0, 1125899906842624L, active1, 2097160L);

				case 'L': 
					if ((active1 & 4194304L) != 0L)
						return jjStartNfaWithStates_0(8, 86, 53);
					break;

				case 'N': 
					if ((active0 & 2199023255552L) != 0L)
						return jjStartNfaWithStates_0(8, 41, 53);
					return jjMoveStringLiteralDfa9_0(active0, 1099511627776L, active1, 0L);

				case 'O': 
					return jjMoveStringLiteralDfa9_0(active0, 34359738368L, active1, 64L);

				case 'P': 
					return jjMoveStringLiteralDfa9_0(active0, 67108864L, active1, 0L);

				case 'R': 
					return jjMoveStringLiteralDfa9_0(active0, 576460752437641216L, active1, 0L);

				case 'S': 
					if ((active0 & 17179869184L) != 0L)
						return jjStartNfaWithStates_0(8, 34, 53);
					return jjMoveStringLiteralDfa9_0(active0, 8600420352L, active1, 0L);

				case 'T': 
					return jjMoveStringLiteralDfa9_0(active0, 563430989758464L, active1, 0L);

				case 'Y': 
					return jjMoveStringLiteralDfa9_0(active0, 4504149383184384L, active1, 0L);

				case 'd': 
					return jjMoveStringLiteralDfa9_0(active0, 128L, active1, 0L);

				case 'e': 
					return jjMoveStringLiteralDfa9_0(active0, 0L, active1, 8388608L);

				case 's': 
					if ((active0 & 64L) != 0L)
						return jjStartNfaWithStates_0(8, 6, 53);
					if ((active0 & 256L) != 0L)
						return jjStartNfaWithStates_0(8, 8, 53);
					break;

				default: 
					break;
				
			}
			// Position 7 means eight characters form the prefix.
			return jjStartNfa_0(7, active0, active1);
		}
		/// <summary>
		/// Tenth character.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static int jjMoveStringLiteralDfa9_0(long old_0, long active0, long old_1, long active1)
		{
			if (((active0 &= old_0) | (active1 &= old_1)) == 0L)
				return jjStartNfa_0(7, old_0, old_1);
			try
			{
				curChar = ASCII_UCodeESC_CharStream.readChar();
			}
			catch (java.io.IOException)
			{
				jjStopStringLiteralDfa_0(8, active0, active1);
				return 9;
			}
			switch (curChar)
			{
				
				case '-': 
					return jjMoveStringLiteralDfa10_0(active0, 549755813888L, active1, 0L);

				case '2': 
					if ((active0 & 512L) != 0L)
						return jjStartNfaWithStates_0(9, 9, 53);
					if ((active1 & 16777216L) != 0L)
						return jjStartNfaWithStates_0(9, 88, 53);
					break;

				case 'A': 
					return jjMoveStringLiteralDfa10_0(active0, 67108864L, active1, 0L);

				case 'E': 
					if ((active0 & 8589934592L) != 0L)
						return jjStartNfaWithStates_0(9, 33, 53);
					return jjMoveStringLiteralDfa10_0(active0, 211106366750720L, active1, 0L);

				case 'I': 
					return jjMoveStringLiteralDfa10_0(active0, 4612249449417146368L, active1, 0L);

				case 'M': 
					return jjMoveStringLiteralDfa10_0(active0, 0L, active1, 64L);

				case 'N': 
					return jjMoveStringLiteralDfa10_0(active0, 1125934266580992L, active1, 0L);

				case 'O': 
					return jjMoveStringLiteralDfa10_0(active0, 576495936675512320L, active1, 2097160L);

				case 'P': 
					return jjMoveStringLiteralDfa10_0(active0, 4503599627370496L, active1, 0L);

				case 'R': 
					return jjMoveStringLiteralDfa10_0(active0, 1073741824L, active1, 0L);

				case 'S': 
					if ((active0 & 2097152L) != 0L)
						return jjStartNfaWithStates_0(9, 21, 53);
					if ((active0 & 8388608L) != 0L)
						return jjStartNfaWithStates_0(9, 23, 53);
					break;

				case 'T': 
					return jjMoveStringLiteralDfa10_0(active0, 282574488338432L, active1, 0L);

				case 'd': 
					return jjMoveStringLiteralDfa10_0(active0, 128L, active1, 0L);

				case 's': 
					if ((active1 & 8388608L) != 0L)
						return jjStartNfaWithStates_0(9, 87, 53);
					break;

				default: 
					break;
				
			}
			// Position 8 means nine characters form the prefix.
			return jjStartNfa_0(8, active0, active1);
		}
		/// <summary>
		/// Eleventh character.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static int jjMoveStringLiteralDfa10_0(long old_0, long active0, long old_1, long active1)
		{
			if (((active0 &= old_0) | (active1 &= old_1)) == 0L)
				return jjStartNfa_0(8, old_0, old_1);
			try
			{
				curChar = ASCII_UCodeESC_CharStream.readChar();
			}
			catch (java.io.IOException)
			{
				jjStopStringLiteralDfa_0(9, active0, active1);
				return 10;
			}
			switch (curChar)
			{
				
				case 'A': 
					return jjMoveStringLiteralDfa11_0(active0, 1099511627776L, active1, 0L);

				case 'B': 
					return jjMoveStringLiteralDfa11_0(active0, 67108864L, active1, 0L);

				case 'E': 
					if ((active0 & 4503599627370496L) != 0L)
						return jjStartNfaWithStates_0(10, 52, 53);
					return jjMoveStringLiteralDfa11_0(active0, 281476050452480L, active1, 0L);

				case 'F': 
					return jjMoveStringLiteralDfa11_0(active0, 1125899906842624L, active1, 0L);

				case 'G': 
					return jjMoveStringLiteralDfa11_0(active0, 549755813888L, active1, 0L);

				case 'L': 
					return jjMoveStringLiteralDfa11_0(active0, 134217728L, active1, 0L);

				case 'N': 
					if ((active1 & 8L) != 0L)
						return jjStartNfaWithStates_0(10, 67, 53);
					if ((active1 & 2097152L) != 0L)
						return jjStartNfaWithStates_0(10, 85, 53);
					return jjMoveStringLiteralDfa11_0(active0, 4611932309032009728L, active1, 0L);

				case 'O': 
					return jjMoveStringLiteralDfa11_0(active0, 563430989758464L, active1, 0L);

				case 'P': 
					return jjMoveStringLiteralDfa11_0(active0, 0L, active1, 64L);

				case 'S': 
					if ((active0 & 34359738368L) != 0L)
						return jjStartNfaWithStates_0(10, 35, 53);
					break;

				case 'U': 
					return jjMoveStringLiteralDfa11_0(active0, 576460752303423488L, active1, 0L);

				case 'r': 
					return jjMoveStringLiteralDfa11_0(active0, 128L, active1, 0L);

				default: 
					break;
				
			}
			// Position 9 means ten characters form the prefix.
			return jjStartNfa_0(9, active0, active1);
		}
		/// <summary>
		/// Twelfth character.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static int jjMoveStringLiteralDfa11_0(long old_0, long active0, long old_1, long active1)
		{
			if (((active0 &= old_0) | (active1 &= old_1)) == 0L)
				return jjStartNfa_0(9, old_0, old_1);
			try
			{
				curChar = ASCII_UCodeESC_CharStream.readChar();
			}
			catch (java.io.IOException)
			{
				jjStopStringLiteralDfa_0(10, active0, active1);
				return 11;
			}
			switch (curChar)
			{
				
				case 'D': 
					if ((active0 & 281474976710656L) != 0L)
						return jjStartNfaWithStates_0(11, 48, 53);
					break;

				case 'E': 
					return jjMoveStringLiteralDfa12_0(active0, 134217728L, active1, 0L);

				case 'I': 
					return jjMoveStringLiteralDfa12_0(active0, 67108864L, active1, 0L);

				case 'L': 
					return jjMoveStringLiteralDfa12_0(active0, 0L, active1, 64L);

				case 'N': 
					if ((active0 & 562949953421312L) != 0L)
						return jjStartNfaWithStates_0(11, 49, 53);
					return jjMoveStringLiteralDfa12_0(active0, 481036337152L, active1, 0L);

				case 'O': 
					if ((active0 & 1125899906842624L) != 0L)
						return jjStartNfaWithStates_0(11, 50, 53);
					break;

				case 'P': 
					if ((active0 & 576460752303423488L) != 0L)
						return jjStartNfaWithStates_0(11, 59, 53);
					break;

				case 'Q': 
					return jjMoveStringLiteralDfa12_0(active0, 1073741824L, active1, 0L);

				case 'R': 
					return jjMoveStringLiteralDfa12_0(active0, 549755813888L, active1, 0L);

				case 'T': 
					if ((active0 & 4611686018427387904L) != 0L)
						return jjStartNfaWithStates_0(11, 62, 53);
					return jjMoveStringLiteralDfa12_0(active0, 211106232532992L, active1, 0L);

				case 'V': 
					return jjMoveStringLiteralDfa12_0(active0, 35184372088832L, active1, 0L);

				case 'X': 
					if ((active0 & 1099511627776L) != 0L)
						return jjStartNfaWithStates_0(11, 40, 53);
					break;

				case 'e': 
					return jjMoveStringLiteralDfa12_0(active0, 128L, active1, 0L);

				default: 
					break;
				
			}
			// Position 10 means eleven characters form the prefix.
			return jjStartNfa_0(10, active0, active1);
		}
		/// <summary>
		/// Thirteenth character.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static int jjMoveStringLiteralDfa12_0(long old_0, long active0, long old_1, long active1)
		{
			if (((active0 &= old_0) | (active1 &= old_1)) == 0L)
				return jjStartNfa_0(10, old_0, old_1);
			try
			{
				curChar = ASCII_UCodeESC_CharStream.readChar();
			}
			catch (java.io.IOException)
			{
				jjStopStringLiteralDfa_0(11, active0, active1);
				return 12;
			}
			switch (curChar)
			{
				
				case '-': 
					return jjMoveStringLiteralDfa13_0(active0, 206158430208L, active1, 0L);

				case 'A': 
					return jjMoveStringLiteralDfa13_0(active0, 134217728L, active1, 0L);

				case 'E': 
					return jjMoveStringLiteralDfa13_0(active0, 35184372088832L, active1, 0L);

				case 'I': 
					return jjMoveStringLiteralDfa13_0(active0, 211106232532992L, active1, 64L);

				case 'L': 
					return jjMoveStringLiteralDfa13_0(active0, 67108864L, active1, 0L);

				case 'O': 
					return jjMoveStringLiteralDfa13_0(active0, 549755813888L, active1, 0L);

				case 'S': 
					if ((active0 & 274877906944L) != 0L)
						return jjStartNfaWithStates_0(12, 38, 53);
					break;

				case 'U': 
					return jjMoveStringLiteralDfa13_0(active0, 1073741824L, active1, 0L);

				case 's': 
					return jjMoveStringLiteralDfa13_0(active0, 128L, active1, 0L);

				default: 
					break;
				
			}
			// Position 11 means twelve characters form the prefix.
			return jjStartNfa_0(11, active0, active1);
		}
		/// <summary>
		/// Fourteenth character.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static int jjMoveStringLiteralDfa13_0(long old_0, long active0, long old_1, long active1)
		{
			if (((active0 &= old_0) | (active1 &= old_1)) == 0L)
				return jjStartNfa_0(11, old_0, old_1);
			try
			{
				curChar = ASCII_UCodeESC_CharStream.readChar();
			}
			catch (java.io.IOException)
			{
				jjStopStringLiteralDfa_0(12, active0, active1);
				return 13;
			}
			switch (curChar)
			{
				
				case 'A': 
					return jjMoveStringLiteralDfa14_0(active0, 0L, active1, 64L);

				case 'G': 
					return jjMoveStringLiteralDfa14_0(active0, 137438953472L, active1, 0L);

				case 'I': 
					return jjMoveStringLiteralDfa14_0(active0, 1140850688L, active1, 0L);

				case 'N': 
					return jjMoveStringLiteralDfa14_0(active0, 35184372088832L, active1, 0L);

				case 'S': 
					return jjMoveStringLiteralDfa14_0(active0, 134217728L, active1, 0L);

				case 'T': 
					return jjMoveStringLiteralDfa14_0(active0, 211174952009728L, active1, 0L);

				case 'U': 
					return jjMoveStringLiteralDfa14_0(active0, 549755813888L, active1, 0L);

				case 's': 
					if ((active0 & 128L) != 0L)
						return jjStartNfaWithStates_0(13, 7, 53);
					break;

				default: 
					break;
				
			}
			// Position 12 means thirteen characters form the prefix.
			return jjStartNfa_0(12, active0, active1);
		}
		/// <summary>
		/// Fifteenth character. Kinds 46 and 47 both end on 'Y' with different prefixes, so the
		/// first test that holds decides.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static int jjMoveStringLiteralDfa14_0(long old_0, long active0, long old_1, long active1)
		{
			if (((active0 &= old_0) | (active1 &= old_1)) == 0L)
				return jjStartNfa_0(12, old_0, old_1);
			try
			{
				curChar = ASCII_UCodeESC_CharStream.readChar();
			}
			catch (java.io.IOException)
			{
				jjStopStringLiteralDfa_0(13, active0, active1);
				return 14;
			}
			switch (curChar)
			{
				
				case 'E': 
					if ((active0 & 134217728L) != 0L)
						return jjStartNfaWithStates_0(14, 27, 53);
					break;

				case 'N': 
					return jjMoveStringLiteralDfa15_0(active0, 0L, active1, 64L);

				case 'P': 
					return jjMoveStringLiteralDfa15_0(active0, 549755813888L, active1, 0L);

				case 'R': 
					return jjMoveStringLiteralDfa15_0(active0, 138512695296L, active1, 0L);

				case 'T': 
					return jjMoveStringLiteralDfa15_0(active0, 35184439197696L, active1, 0L);

				case 'Y': 
					if ((active0 & 70368744177664L) != 0L)
						return jjStartNfaWithStates_0(14, 46, 53);
					if ((active0 & 140737488355328L) != 0L)
						return jjStartNfaWithStates_0(14, 47, 53);
					return jjMoveStringLiteralDfa15_0(active0, 68719476736L, active1, 0L);

				default: 
					break;
				
			}
			// Position 13 means fourteen characters form the prefix.
			return jjStartNfa_0(13, active0, active1);
		}
		/// <summary>
		/// Sixteenth character.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static int jjMoveStringLiteralDfa15_0(long old_0, long active0, long old_1, long active1)
		{
			if (((active0 &= old_0) | (active1 &= old_1)) == 0L)
				return jjStartNfa_0(13, old_0, old_1);
			try
			{
				curChar = ASCII_UCodeESC_CharStream.readChar();
			}
			catch (java.io.IOException)
			{
				jjStopStringLiteralDfa_0(14, active0, active1);
				return 15;
			}
			switch (curChar)
			{
				
				case 'C': 
					return jjMoveStringLiteralDfa16_0(active0, 0L, active1, 64L);

				case 'E': 
					return jjMoveStringLiteralDfa16_0(active0, 1073741824L, active1, 0L);

				case 'I': 
					return jjMoveStringLiteralDfa16_0(active0, 35184439197696L, active1, 0L);

				case 'O': 
					return jjMoveStringLiteralDfa16_0(active0, 137438953472L, active1, 0L);

				case 'P': 
					return jjMoveStringLiteralDfa16_0(active0, 68719476736L, active1, 0L);

				case 'S': 
					if ((active0 & 549755813888L) != 0L)
						return jjStartNfaWithStates_0(15, 39, 53);
					break;

				default: 
					break;
				
			}
			// Position 14 means fifteen characters form the prefix.
			return jjStartNfa_0(14, active0, active1);
		}
		/// <summary>
		/// Seventeenth character. Kinds 36 and 70 end here, one in each mask.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static int jjMoveStringLiteralDfa16_0(long old_0, long active0, long old_1, long active1)
		{
			if (((active0 &= old_0) | (active1 &= old_1)) == 0L)
				return jjStartNfa_0(14, old_0, old_1);
			try
			{
				curChar = ASCII_UCodeESC_CharStream.readChar();
			}
			catch (java.io.IOException)
			{
				jjStopStringLiteralDfa_0(15, active0, active1);
				return 16;
			}
			switch (curChar)
			{
				
				case 'E': 
					if ((active0 & 68719476736L) != 0L)
						return jjStartNfaWithStates_0(16, 36, 53);
					if ((active1 & 64L) != 0L)
						return jjStartNfaWithStates_0(16, 70, 53);
					return jjMoveStringLiteralDfa17_0(active0, 67108864L, active1, 0L);

				case 'O': 
					return jjMoveStringLiteralDfa17_0(active0, 35184372088832L, active1, 0L);

				case 'S': 
					if ((active0 & 1073741824L) != 0L)
						return jjStartNfaWithStates_0(16, 30, 53);
					break;

				case 'U': 
					return jjMoveStringLiteralDfa17_0(active0, 137438953472L, active1, 0L);

				default: 
					break;
				
			}
			// Position 15 means sixteen characters form the prefix.
			return jjStartNfa_0(15, active0, active1);
		}
		/// <summary>
		/// Eighteenth character, the longest keyword length handled. Only active0 candidates reach
		/// this level, which is why 0L stands in for active1 in both hand-overs.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static int jjMoveStringLiteralDfa17_0(long old_0, long active0, long old_1, long active1)
		{
			if (((active0 &= old_0) | (active1 &= old_1)) == 0L)
				return jjStartNfa_0(15, old_0, old_1);
			try
			{
				curChar = ASCII_UCodeESC_CharStream.readChar();
			}
			catch (java.io.IOException)
			{
				jjStopStringLiteralDfa_0(16, active0, 0L);
				return 17;
			}
			switch (curChar)
			{
				
				case 'N': 
					if ((active0 & 35184372088832L) != 0L)
						return jjStartNfaWithStates_0(17, 45, 53);
					break;

				case 'P': 
					if ((active0 & 137438953472L) != 0L)
						return jjStartNfaWithStates_0(17, 37, 53);
					break;

				case 'S': 
					if ((active0 & 67108864L) != 0L)
						return jjStartNfaWithStates_0(17, 26, 53);
					break;

				default: 
					break;
				
			}
			// Position 16 means seventeen characters form the prefix.
			return jjStartNfa_0(16, active0, 0L);
		}
		/// <summary>
		/// Queues a state for the next character unless it is already queued in this round. The
		/// stamp in jjrounds equals jjround exactly when the state was added during the current
		/// round, so a duplicate call in the same round does nothing.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static void jjCheckNAdd(int state)
		{
			if (jjrounds[state] != jjround)
			{
				jjstateSet[jjnewStateCnt++] = state;
				jjrounds[state] = jjround;
			}
		}
		/// <summary>
		/// Copies jjnextStates[start] through jjnextStates[end] inclusive into the state set
		/// without the duplicate check of jjCheckNAdd. Example: start 3 and end 5 add three states.
		/// start must not exceed end, or the loop runs past end.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static void jjAddStates(int start, int end)
		{
			do 
			{
				jjstateSet[jjnewStateCnt++] = jjnextStates[start];
			}
			while (start++ != end);
		}
		/// <summary>
		/// Queues both states with the usual duplicate check.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static void jjCheckNAddTwoStates(int state1, int state2)
		{
			jjCheckNAdd(state1);
			jjCheckNAdd(state2);
		}
		/// <summary>
		/// Same inclusive range as jjAddStates, but each state goes through jjCheckNAdd.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static void jjCheckNAddStates(int start, int end)
		{
			do 
			{
				jjCheckNAdd(jjnextStates[start]);
			}
			while (start++ != end);
		}
		/// <summary>
		/// Queues the two states at jjnextStates[start] and jjnextStates[start + 1].
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static void jjCheckNAddStates(int start)
		{
			jjCheckNAdd(jjnextStates[start]);
			jjCheckNAdd(jjnextStates[start + 1]);
		}
		/// <summary>
		/// Runs the NFA from startState, with curChar as character curPos of the token, and reads on
		/// while any state is alive. Each accepting step records its kind and position in
		/// jjmatchedKind and jjmatchedPos, so the longest match wins. Returns the number of
		/// characters read. The states:
		/// 2 is the start: white space (kind 1, state 14), digits (75, state 4), "..." (77, state
		/// 10), '...'H or '...'B (78 or 79, states 12 and 13), [ (80), ] (82) and identifiers (101).
		/// 53 continues an identifier with letters and digits; a '-' (state 54) must be followed by
		/// a letter or digit, so a "--" after an identifier starts a comment. The literal DFA hands
		/// over 3, 11, 28, 29, 42, 68, 80, 81, 82, 85, 89 to 94 and 114 in the same role, after
		/// keyword prefixes. It has already taken a prefix that ends in '-' (as "MODULE-" of
		/// MODULE-IDENTITY) as an identifier, so "MODULE--x" stays one identifier.
		/// 67 (after "O") also leads to OCTET white space STRING (13) through 15 to 24; 115 (after
		/// "OBJECT") to white space IDENTIFIER (58) through 30 to 39; 116 (after "SEQUENCE") to
		/// white space OF (56) through 40 and 41.
		/// 46 (after '-') leads to a negative number (76, state 5) or to a comment (2): 7 is the
		/// comment text, 8 follows a single '-', and 9 takes the closing "--" and any dashes after
		/// it. A comment stops before the end of its line.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static int jjMoveNfa_0(int startState, int curPos)
		{
			// Lower bound of the half of jjstateSet that holds the current states. i is one past
			// its last entry and counts down to it.
			int startsAt = 0;
			// In the first round, the current set is the single start state at index 0 (so i is
			// 1), and new states are written from index 117, in the upper half.
			jjnewStateCnt = 117;
			int i = 1;
			jjstateSet[0] = startState;
			// Best kind accepted at the current character. Each accepting state lowers it only if
			// its kind is smaller, so when two tokens end at the same position, the lower kind
			// number wins.
			int kind = 0x7fffffff;
			for (;;)
			{
				// Before jjround can overflow, ReInitRounds resets every stamp to a value below
				// any round, so no stamp can match the next round by accident.
				if (++jjround == 0x7fffffff)
					ReInitRounds();
				// For characters 0 to 63, l has the single bit for curChar, so "(mask & l) != 0"
				// tests membership in a character class of that range.
				if (curChar < 64)
				{
					long l = 1L << curChar;
					do 
					{
						// Walks the current states from the top of their half down to startsAt.
						// Each state adds its successors to the other half.
						switch (jjstateSet[--i])
						{
							
							// '"' (34) opens a quoted string in state 10, and '\'' (39) opens a
							// quoted hex or binary string in state 12. Neither records a kind yet.
							case 2: 
								// 4294981120 is ' ', '\t', '\n', '\f' and '\r'; 287948901175001088 is
								// '0'-'9'.
								if ((4294981120L & l) != 0L)
								{
									if (kind > 1)
										kind = 1;
									jjCheckNAdd(14);
								}
								else if ((287948901175001088L & l) != 0L)
								{
									if (kind > 75)
										kind = 75;
									jjCheckNAdd(4);
								}
								else if (curChar == 34)
									jjCheckNAdd(10);
								else if (curChar == 39)
									jjCheckNAdd(12);
								break;

							// White space after this keyword prefix may lead to a second word
							// (state 30), and the fall-through lets the same character also
							// continue a plain identifier.
							case 115: 
								if ((4294981120L & l) != 0L)
									jjCheckNAdd(30);
								goto case 53;

							// Same as state 115, leading to state 40 instead.
							case 116: 
								if ((4294981120L & l) != 0L)
									jjCheckNAdd(40);
								goto case 53;

							case 3: 
							case 11: 
							case 28: 
							case 29: 
							case 42: 
							case 53: 
							case 67: 
							case 68: 
							case 80: 
							case 81: 
							case 82: 
							case 85: 
							case 89: 
							case 90: 
							case 91: 
							case 92: 
							case 93: 
							case 94: 
							case 114: 
								// In every identifier-continuing state, a digit extends the
								// identifier and a '-' moves to state 54. State 54 accepts
								// nothing, so the recorded match stays at the character before the
								// '-' until a letter or digit follows.
								if ((287948901175001088L & l) != 0L)
								{
									if (kind > 101)
										kind = 101;
									jjCheckNAdd(53);
								}
								else if (curChar == 45)
									jjCheckNAdd(54);
								break;

							// Only a digit here, or a letter in the 64-to-127 block, accepts after
							// a '-'. Example: "a-b" matches three characters, while in "a--" the
							// match stays at "a" and the dashes are scanned as a new token.
							case 54: 
								if ((287948901175001088L & l) != 0L)
								{
									if (kind > 101)
										kind = 101;
									jjCheckNAdd(53);
								}
								break;

							// After a leading '-': a digit makes the token a negative number (kind
							// 76), and a second '-' starts a comment (kind 2) with its text in
							// state 7.
							case 46: 
								if ((287948901175001088L & l) != 0L)
								{
									if (kind > 76)
										kind = 76;
									jjCheckNAdd(5);
								}
								else if (curChar == 45)
								{
									if (kind > 2)
										kind = 2;
									jjCheckNAdd(7);
								}
								break;

							// Digits repeat in state 4, so an unsigned number covers the whole run
							// of digits.
							case 4: 
								if ((287948901175001088L & l) != 0L)
								{
									if (kind > 75)
										kind = 75;
									jjCheckNAdd(4);
								}
								break;

							// Digits repeat in state 5 for the rest of a negative number.
							case 5: 
								if ((287948901175001088L & l) != 0L)
								{
									if (kind > 76)
										kind = 76;
									jjCheckNAdd(5);
								}
								break;

							case 7: 
								// Inside a comment, a '-' moves to state 8, and any other
								// character except '\n' (10) and '\r' (13) stays in state 7. A
								// line break adds no state, so the comment ends before it.
								if (curChar == 45)
								{
									if (kind > 2)
										kind = 2;
									jjCheckNAdd(8);
								}
								else if (curChar != 10 && curChar != 13)
								{
									if (kind > 2)
										kind = 2;
									jjCheckNAdd(7);
								}
								break;

							case 8: 
								// A second '-' in a row closes the comment through state 9. A
								// single '-' followed by other text returns to state 7. Example:
								// "-- a-b" stays one comment up to the line end.
								if (curChar == 45)
								{
									if (kind > 2)
										kind = 2;
									jjCheckNAdd(9);
								}
								else if (curChar != 10 && curChar != 13)
								{
									if (kind > 2)
										kind = 2;
									jjCheckNAdd(7);
								}
								break;

							case 9: 
								// Only more dashes extend the match after the closing "--". Any
								// other character adds no state, so the comment token ends at the
								// last dash.
								if (curChar == 45)
								{
									if (kind > 2)
										kind = 2;
									jjCheckNAdd(9);
								}
								break;

							case 10: 
								// The closing '"' records kind 77 and queues nothing, so the
								// string ends there. Every other character below 64, line breaks
								// included, stays inside the string.
								if (curChar == 34)
								{
									if (kind > 77)
										kind = 77;
								}
								else
									jjCheckNAdd(10);
								break;

							case 12: 
								// The closing '\'' moves to state 13, where only an H or B suffix
								// in the next block accepts. Without the suffix, nothing in this
								// path is recorded.
								if (curChar == 39)
									jjCheckNAdd(13);
								else
									jjCheckNAdd(12);
								break;

							case 14: 
								// White space repeats, so a whole run becomes one kind 1 match.
								if ((4294981120L & l) != 0L)
								{
									if (kind > 1)
										kind = 1;
									jjCheckNAdd(14);
								}
								break;

							// State 18 needs at least one white space character and state 19 takes
							// any further ones. The next word's first letter is checked in the
							// 64-to-127 block.
							case 18: 
							case 19: 
								if ((4294981120L & l) != 0L)
									jjCheckNAdd(19);
								break;

							// Repeats white space between the two words of that token.
							case 30: 
								if ((4294981120L & l) != 0L)
									jjCheckNAdd(30);
								break;

							// Repeats white space between the two words of that token.
							case 40: 
								if ((4294981120L & l) != 0L)
									jjCheckNAdd(40);
								break;

							default:  break;
							
						}
					}
					while (i != startsAt);
				}
				else if (curChar < 128)
				{
					// For 64 to 127, the bit is curChar & 63. Example: 'A' (65) is bit 1 of l and
					// 'z' (122) is bit 58.
					long l = 1L << (curChar & 63);
					do 
					{
						switch (jjstateSet[--i])
						{
							
							case 2: 
								// 576460743847706622 is 'A'-'Z' and 'a'-'z'.
								if ((576460743847706622L & l) != 0L)
								{
									if (kind > 101)
										kind = 101;
									// Besides starting an identifier, the letter records kind 101
									// at once, so a one-letter identifier is complete.
									jjCheckNAdd((curChar == 79)?67:53);
								}
								else if (curChar == 91)
								{
									if (kind > 80)
										kind = 80;
								}
								else if (curChar == 93)
								{
									if (kind > 82)
										kind = 82;
								}
								break;

							case 67: 
								// The 'C' also starts the second-word path through state 15. The
								// fall-through lets the same letter continue an identifier, so
								// both paths stay alive and the longer match wins.
								if (curChar == 67)
									jjCheckNAdd(15);
								goto case 53;

							case 3: 
							case 11: 
							case 28: 
							case 29: 
							case 42: 
							case 53: 
							case 54: 
							case 68: 
							case 80: 
							case 81: 
							case 82: 
							case 85: 
							case 89: 
							case 90: 
							case 91: 
							case 92: 
							case 93: 
							case 94: 
							case 114: 
							case 115: 
							case 116: 
								// A letter continues an identifier from any of these states,
								// including 54, which completes a '-' followed by a letter.
								if ((576460743847706622L & l) != 0L)
								{
									if (kind > 101)
										kind = 101;
									jjCheckNAdd(53);
								}
								break;

							case 7: 
							case 8: 
								// Any character from 64 to 127 continues the comment. State 8
								// returns to 7 because its '-' was not part of a closing pair.
								if (kind > 2)
									kind = 2;
								jjCheckNAdd(7);
								break;

							case 10: 
								// Every character from 64 to 127 is string content; only '"'
								// closes the string, and it is below 64.
								jjCheckNAdd(10);
								break;

							case 12: 
								// Every character from 64 to 127 stays inside the quoted text;
								// only the quote itself, below 64, leads on.
								jjCheckNAdd(12);
								break;

							case 13: 
								// 'H' or 'h' after the closing quote records kind 78, and 'B' or
								// 'b' records kind 79. Any other character ends this path with no
								// match.
								if (curChar == 72 || curChar == 104)
								{
									if (kind > 78)
										kind = 78;
								}
								else if (curChar == 66 || curChar == 98)
								{
									if (kind > 79)
										kind = 79;
								}
								break;

							case 15: 
								// States 15 to 24 each accept one exact character and queue the
								// next state. A wrong character queues nothing, so that path dies
								// while other live states go on.
								if (curChar == 84)
									jjCheckNAdd(16);
								break;

							case 16: 
								if (curChar == 69)
									jjCheckNAdd(17);
								break;

							case 17: 
								if (curChar == 84)
									jjCheckNAdd(18);
								break;

							case 19: 
								if (curChar == 83)
									jjCheckNAdd(20);
								break;

							case 20: 
								if (curChar == 84)
									jjCheckNAdd(21);
								break;

							case 21: 
								if (curChar == 82)
									jjCheckNAdd(22);
								break;

							case 22: 
								if (curChar == 73)
									jjCheckNAdd(23);
								break;

							case 23: 
								if (curChar == 78)
									jjCheckNAdd(24);
								break;

							case 24: 
								// The last expected character records kind 13 and queues nothing,
								// so this token ends there even if letters follow.
								if (curChar == 71 && kind > 13)
									kind = 13;
								break;

							case 30: 
								// States 30 to 39 spell the second word one character at a time,
								// in the same way as 15 to 24.
								if (curChar == 73)
									jjCheckNAdd(31);
								break;

							case 31: 
								if (curChar == 68)
									jjCheckNAdd(32);
								break;

							case 32: 
								if (curChar == 69)
									jjCheckNAdd(33);
								break;

							case 33: 
								if (curChar == 78)
									jjCheckNAdd(34);
								break;

							case 34: 
								if (curChar == 84)
									jjCheckNAdd(35);
								break;

							case 35: 
								if (curChar == 73)
									jjCheckNAdd(36);
								break;

							case 36: 
								if (curChar == 70)
									jjCheckNAdd(37);
								break;

							case 37: 
								if (curChar == 73)
									jjCheckNAdd(38);
								break;

							case 38: 
								if (curChar == 69)
									jjCheckNAdd(39);
								break;

							case 39: 
								// The final character records kind 58 and queues nothing.
								if (curChar == 82 && kind > 58)
									kind = 58;
								break;

							case 40: 
								// States 40 and 41 spell the two-letter second word.
								if (curChar == 79)
									jjCheckNAdd(41);
								break;

							case 41: 
								// The second letter records kind 56 and queues nothing.
								if (curChar == 70 && kind > 56)
									kind = 56;
								break;

							default:  break;
							
						}
					}
					while (i != startsAt);
				}
				else
				{
					// For characters of 128 and above, i1 and l1 locate the high byte's bit in
					// jjbitVec0, while i2 and l2 locate the low byte's bit in jjbitVec2, used when
					// the high byte is zero.
					int hiByte = curChar >> 8;
					int i1 = hiByte >> 6;
					long l1 = 1L << (hiByte & 63);
					int i2 = (curChar & 0xff) >> 6;
					long l2 = 1L << (curChar & 63);
					do 
					{
						switch (jjstateSet[--i])
						{
							
							case 2: 
							case 3: 
							case 11: 
							case 28: 
							case 29: 
							case 42: 
							case 53: 
							case 54: 
							case 67: 
							case 68: 
							case 80: 
							case 81: 
							case 82: 
							case 85: 
							case 89: 
							case 90: 
							case 91: 
							case 92: 
							case 93: 
							case 94: 
							case 114: 
							case 115: 
							case 116: 
								// State 2 is in this list too, so a character of 128 and above
								// that jjCanMove_0 allows can begin an identifier as well as
								// continue one.
								if (jjCanMove_0(hiByte, i1, i2, l1, l2))
								{
									if (kind > 101)
										kind = 101;
									jjCheckNAdd(53);
								}
								break;

							case 7: 
							case 8: 
								// Comment text takes any character of 128 and above, just like the
								// 64-to-127 block.
								if (kind > 2)
									kind = 2;
								jjCheckNAdd(7);
								break;

							case 10: 
								// Every character of 128 and above is string content.
								jjCheckNAdd(10);
								break;

							case 12: 
								// Every character of 128 and above stays inside the quoted text.
								jjCheckNAdd(12);
								break;

							default:  break;
							
						}
					}
					while (i != startsAt);
				}
				// Publishes the best kind of this character as the match so far. Because every
				// later character is read after this, a longer match always replaces a shorter
				// one.
				if (kind != 0x7fffffff)
				{
					jjmatchedKind = kind;
					jjmatchedPos = curPos;
					kind = 0x7fffffff;
				}
				// curPos becomes the number of characters processed, which is what the caller
				// receives.
				++curPos;
				// The states added in this round become the current ones, in the other half of
				// jjstateSet. None added means no longer match is possible.
				if ((i = jjnewStateCnt) == (startsAt = 117 - (jjnewStateCnt = startsAt)))
					return curPos;
				// The next character feeds the next round.
				try
				{
					curChar = ASCII_UCodeESC_CharStream.readChar();
				}
				catch (java.io.IOException)
				{
					// End of input. The count returned includes the last character processed, and
					// the match recorded stays valid.
					return curPos;
				}
			}
		}
		/// <summary>
		/// Decides whether a character of 128 and above may appear in an identifier. With high byte
		/// 0, the low byte is looked up in jjbitVec2. Otherwise only the high byte counts, so all
		/// 256 characters that share a high byte get the same answer from jjbitVec0.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static bool jjCanMove_0(int hiByte, int i1, int i2, long l1, long l2)
		{
			switch (hiByte)
			{
				
				case 0: 
					return (jjbitVec2[i2] & l2) != 0L;
				
				default: 
					return (jjbitVec0[i1] & l1) != 0L;
				
			}
		}
		/// <summary> Constructor. </summary>
		public MIBParserTokenManager(ASCII_UCodeESC_CharStream stream)
		{
			// All scanning state is static. Nothing here sets input_stream back to null, so after
			// one construction (or one ReInit) every later construction throws, and ReInit is the
			// way to restart.
			if (input_stream != null)
				throw new TokenMgrError("ERROR: Second call to constructor of static lexer. You must " + "use ReInit() to initialize the static variables.", 1);
			input_stream = stream;
		}

		/// <summary> Constructor. </summary>
		public MIBParserTokenManager(ASCII_UCodeESC_CharStream stream, int lexState) : this(stream)
		{
			// Construction happens first, so the stream is stored even when SwitchTo then throws
			// for a state other than 0.
			SwitchTo(lexState);
		}
		
		/// <summary> Reinitialise parser. </summary>
		public static void  ReInit(ASCII_UCodeESC_CharStream stream)
		{
			// Resets the match position, the state-set index and the lexical state, and clears the
			// round stamps. jjmatchedKind and curChar are not reset because getNextToken sets them
			// before each token.
			jjmatchedPos = jjnewStateCnt = 0;
			curLexState = defaultLexState;
			input_stream = stream;
			ReInitRounds();
		}
		/// <summary>
		/// jjround starts one above int.MinValue and every stamp is set to int.MinValue, so no
		/// state counts as queued until jjCheckNAdd stamps it with a later round.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static void  ReInitRounds()
		{
			jjround = unchecked((int)0x80000001);
			// Counts down from 116 to 0.
			for (int i = 117; i-- > 0; )
				jjrounds[i] = System.Int32.MinValue;
		}
		
		/// <summary> Reinitialise parser. </summary>
		public static void  ReInit(ASCII_UCodeESC_CharStream stream, int lexState)
		{
			// Resets first and then switches, so a bad lexState throws after the new stream is
			// already in place.
			ReInit(stream);
			SwitchTo(lexState);
		}
		
		/// <summary> Switch to specified lex state. </summary>
		public static void  SwitchTo(int lexState)
		{
			// Only state 0 exists, so any other value throws TokenMgrError with code 2 and
			// curLexState stays as it was.
			if (lexState >= 1 || lexState < 0)
				throw new TokenMgrError("Error: Ignoring invalid lexical state : " + lexState + ". State unchanged.", 2);
			else
				curLexState = lexState;
		}

		/// <summary>
		/// Builds a token from jjmatchedKind and the stream's current token boundaries, so it must
		/// run after the match is final and after any backup. A fixed text from jjstrLiteralImages
		/// replaces the stream text when one exists.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static Token jjFillToken()
		{
			Token t;
			string curTokenImage;

			t = Token.newToken(jjmatchedKind);
			t.kind = jjmatchedKind;
			curTokenImage = jjstrLiteralImages[jjmatchedKind];
			t.image = (curTokenImage != null)?curTokenImage:ASCII_UCodeESC_CharStream.GetImage();
			t.beginLine = ASCII_UCodeESC_CharStream.getBeginLine();
			t.beginColumn = ASCII_UCodeESC_CharStream.getBeginColumn();
			t.endLine = ASCII_UCodeESC_CharStream.getEndLine();
			t.endColumn = ASCII_UCodeESC_CharStream.getEndColumn();

			return t;
		}

		/// <summary>
		/// Returns the next token. White space is skipped. Comments are chained, oldest first
		/// through next and newest last, in the specialToken field of the token that follows them.
		/// At the end of input it returns a token of kind 0 (EOF). Throws TokenMgrError when no
		/// token matches.
		/// </summary>
		public static Token getNextToken()
		{
			// Holds the newest special token of the run since the last regular token, or null if
			// there was none.
			Token specialToken = null;
			Token matchedToken;
			int curPos = 0;

			for (;;)
			{
				try
				{
					// Marks the start of a new token and returns its first character. An
					// IOException means there is no more input, so a kind-0 token is returned with
					// any pending special tokens attached.
					curChar = ASCII_UCodeESC_CharStream.BeginToken();
				}
				catch (java.io.IOException)
				{
					jjmatchedKind = 0;
					matchedToken = jjFillToken();
					matchedToken.specialToken = specialToken;
					return matchedToken;
				}

				// Clears the previous token's match. The literal matcher and the NFA only record
				// improvements over this value.
				jjmatchedKind = 0x7fffffff;
				jjmatchedPos = 0;
				// The count of characters read may exceed the match, since the scan reads ahead
				// until no state is alive.
				curPos = jjMoveStringLiteralDfa0_0();
				if (jjmatchedKind != 0x7fffffff)
				{
					// Characters read beyond the longest match are given back to the stream.
					if (jjmatchedPos + 1 < curPos)
						ASCII_UCodeESC_CharStream.backup(curPos - jjmatchedPos - 1);
					// Kinds in jjtoToken are returned at once. Pending special tokens hang from
					// the returned token, and specialToken starts over as null on the next call.
					if ((jjtoToken[jjmatchedKind >> 6] & (1L << (jjmatchedKind & 63))) != 0L)
					{
						matchedToken = jjFillToken();
						matchedToken.specialToken = specialToken;
						return matchedToken;
					}
					else
					{
						if ((jjtoSpecial[jjmatchedKind >> 6] & (1L << (jjmatchedKind & 63))) != 0L)
						{
							// Chains the new special token. Example: comments c1 and then c2
							// before an identifier: c1 becomes specialToken, then c2.specialToken
							// is c1, c1.next is c2 and specialToken is c2, so the identifier gets
							// c2 and can reach c1 back through specialToken.
							matchedToken = jjFillToken();
							if (specialToken == null)
								specialToken = matchedToken;
							else
							{
								matchedToken.specialToken = specialToken;
								specialToken = (specialToken.next = matchedToken);
							}
						}
						// Kinds in neither mask, such as white space, are dropped without a token,
						// and the next match starts after them.
						continue;
					}
				}
				// No kind matched at all. The error position starts at the end of the characters
				// the stream holds for this attempt.
				int error_line = ASCII_UCodeESC_CharStream.getEndLine();
				int error_column = ASCII_UCodeESC_CharStream.getEndColumn();
				string error_after = null;
				bool EOFSeen = false;
				try
				{
					// Reading one character and stepping back tests whether the stream has more
					// input, without losing the character.
					ASCII_UCodeESC_CharStream.readChar();
					ASCII_UCodeESC_CharStream.backup(1);
				}
				catch (java.io.IOException)
				{
					EOFSeen = true;
					// At end of input, a single character read gives an empty text in the message.
					// The position moves to the next line after a line break, or one column to the
					// right otherwise.
					error_after = curPos <= 1?"":ASCII_UCodeESC_CharStream.GetImage();
					if (curChar == '\n' || curChar == '\r')
					{
						error_line++;
						error_column = 0;
					}
					else
						error_column++;
				}
				if (!EOFSeen)
				{
					ASCII_UCodeESC_CharStream.backup(1);
					// When more input remains, the text of the failed attempt is taken after
					// stepping back, unless only one character was read.
					error_after = curPos <= 1?"":ASCII_UCodeESC_CharStream.GetImage();
				}
				// Lexical errors are not recovered here; the parser receives the exception with
				// the last character seen and whether end of input was reached.
				throw new TokenMgrError(EOFSeen, curLexState, error_line, error_column, error_after, curChar, TokenMgrError.LEXICAL_ERROR);
			}
		}
	}
}
