/*
 * Maps a name string to an index. The name's hash selects at most one switch case, and that case
 * checks the exact text against a string returned by StringTable.StringDecoder.Lookup. On a match,
 * a second looked-up string goes to FindAccessFormIndex, and its result is returned unchanged.
 * Names that match no case fall through to -1. The method reads no fields, so its result depends
 * only on the argument and on what Lookup and FindAccessFormIndex return. Each Lookup key is a
 * constant integer expression built with xor, shifts, addition, subtraction, negation and
 * complement, so every operand and operator must stay exactly as written to produce the same key.
 */
namespace DataSeeding
{
	partial class AccessMaintenance : Database.DatabaseHelper
	{
		/// <summary>
		/// This method is static and calls FindAccessFormIndex without an instance, so that method
		/// has to be static as well. Each call computes one hash and makes at most two Lookup
		/// calls, because the switch enters at most one case. The first call confirms the name and
		/// the second supplies the argument for FindAccessFormIndex.
		/// </summary>
		static int ResolveKeyIndex(string a)
		{
			// The hash only narrows the search to one candidate. A different string that shares a
			// case's hash fails the equality test, breaks out and ends at -1, so a hash collision
			// never returns an index. Case labels must be distinct constants, so a new name whose
			// hash equals an existing label has to be added as another comparison inside that
			// case.
			switch (StringHasher.ComputeStringHash(a))
			{
				// Every case has the same shape: compare against one name, return on a match,
				// otherwise break. The order of cases carries no meaning, because control jumps
				// straight to the label equal to the hash.
				case 1886141272u:
					// String == is ordinal and case-sensitive, so a name that differs only in
					// letter case or trailing spaces finds no match. In a ^ b ^ c the xors group
					// from the left, and because xor is associative and commutative their order
					// doesn't change the key.
					if (a == StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764261463))
					{
						// unchecked(73785375 + 1171020471) is 1244805846, which fits in an int, so
						// this sum never wraps.
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1244687946));
					}
					// Reaching break means the hash matched but the text did not, so control
					// leaves the switch and goes on to the final return of -1.
					break;
				case 1936474129u:
					if (a == StringTable.StringDecoder.Lookup(1863725817 ^ 1863607269))
					{
						// Here the operands overflow. -1616192384 - 2144574531 is -3760766915,
						// which is below the int minimum. unchecked wraps it by adding 2^32,
						// giving 534200381 before the xor. Without unchecked, this constant
						// expression would not compile.
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534058113));
					}
					break;
				case 1919696510u:
					if (a == StringTable.StringDecoder.Lookup(-903627286 ^ -903746356))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893635234));
					}
					break;
				case 1970029367u:
					if (a == StringTable.StringDecoder.Lookup(-1282640977 ^ -1282530657))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-1865673342 ^ -1865531264));
					}
					break;
				case 1953251748u:
					if (a == StringTable.StringDecoder.Lookup(2049848695 ^ 2049729613))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(264320394 ^ 264462484));
					}
					break;
				case 2003584605u:
					// Shift binds tighter than xor, so -796405615 is shifted left by 6 first and
					// then xored with 569799940. Shifts drop high bits and are never
					// overflow-checked, so no unchecked is needed.
					if (a == StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569799940))
					{
						// This uses the same wrapped base, 534200381, as the index lookup in case
						// 1936474129u but with a different xor operand, so the two keys passed to
						// Lookup differ.
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534058367));
					}
					break;
				case 1986806986u:
					if (a == StringTable.StringDecoder.Lookup(604594785 ^ 604713775))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79629244));
					}
					break;
				case 1768697939u:
					if (a == StringTable.StringDecoder.Lookup(-892737463 ^ -892618479))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764260557));
					}
					break;
				case 1751920320u:
					if (a == StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893634342))
					{
						// On a negative int, >> is an arithmetic shift that keeps the sign and
						// rounds toward negative infinity. -683519945 >> 4 is -42719997, since
						// -42719997 * 16 + 7 equals -683519945. That value is then xored with
						// -42569567.
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42569567));
					}
					break;
				case 1107678621u:
					if (a == StringTable.StringDecoder.Lookup(-1983353770 ^ -1983234758))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-392576309 ^ -392456445));
					}
					break;
				case 1057345764u:
					if (a == StringTable.StringDecoder.Lookup(-1338301230 ^ -1338411612))
					{
						// ~ binds tighter than ^ and equals -x - 1, so ~-1871046682 is 1871046681
						// before the xor with 1871166975.
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(~-1871046682 ^ 1871166975));
					}
					break;
				case 1074123383u:
					if (a == StringTable.StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884939704))
					{
						// unchecked(-(-1826234773)) is 1826234773. Negating an int overflows only
						// for int.MinValue, which doesn't occur here.
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826125717));
					}
					break;
				case 1023790526u:
					if (a == StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1062200886))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42568927));
					}
					break;
				case 3313335586u:
					if (a == StringTable.StringDecoder.Lookup(-1365633708 ^ -1365752640))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-72017439 ^ -71872603));
					}
					break;
				case 3296557967u:
					if (a == StringTable.StringDecoder.Lookup(-392576309 ^ -392457387))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(~1830991101 ^ -1830871716));
					}
					break;
				case 3279780348u:
					if (a == StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009206012))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(604594785 ^ 604714209));
					}
					break;
				case 3263002729u:
					if (a == StringTable.StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1421248022))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642420945));
					}
					break;
				case 3246225110u:
					if (a == StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830944125))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-1365633708 ^ -1365752856));
					}
					break;
				case 3229447491u:
					if (a == StringTable.StringDecoder.Lookup(440674665 ^ 440826031))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1462930094));
					}
					break;
				case 3212669872u:
					if (a == StringTable.StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2077002920))
					{
						// Another wrap: -1382274218 - 1749794509 is -3132068727, and unchecked
						// turns it into 1162898569 by adding 2^32.
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163016819));
					}
					break;
				case 553048223u:
					if (a == StringTable.StringDecoder.Lookup(-213747162 ^ -213898244))
					{
						// -236284921 >> 5 rounds down to -7383904, because -7383904 * 32 + 25
						// equals -236284921.
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7535682));
					}
					break;
				case 569825842u:
					if (a == StringTable.StringDecoder.Lookup(-369521761 ^ -369370501))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-1983353770 ^ -1983235218));
					}
					break;
				case 586603461u:
					if (a == StringTable.StringDecoder.Lookup(-369521761 ^ -369370511))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-1189040691 ^ -1188889961));
					}
					break;
				case 469160128u:
					// Shifting left by 1 doubles the value modulo 2^32, so -769447536 << 1 is
					// -1538895072, which still fits. The same shifted base recurs in the next two
					// cases and in case 1617033764u, so only the final xor operand tells those
					// keys apart.
					if (a == StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1539046696))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(1521682207 ^ 1521569897));
					}
					break;
				case 485937747u:
					if (a == StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1539047134))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-1770700618 ^ -1770580192));
					}
					break;
				case 502715366u:
					if (a == StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141618073))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1539046248));
					}
					break;
				case 519492985u:
					if (a == StringTable.StringDecoder.Lookup(-1419697735 ^ -1419545681))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(~-743672600 ^ 743562435));
					}
					break;
				case 670491556u:
					if (a == StringTable.StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625710298))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-2070242077 ^ -2070361321));
					}
					break;
				case 1137711172u:
					// -984722232 << 2 is -3938888928 before the bits beyond 32 are dropped, which
					// leaves 356078368. A left shift can turn a negative operand positive, as
					// happens here.
					if (a == StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356188426))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587723411));
					}
					break;
				case 1188044029u:
					// The name check here reuses the wrapped base 1162898569 from the index lookup
					// in case 3212669872u, differing only in the xor operand.
					if (a == StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163017917))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(2029107516 ^ 2029248768));
					}
					break;
				case 1171266410u:
					if (a == StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530459483))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-394553237 ^ -394674167));
					}
					break;
				case 1087378315u:
					if (a == StringTable.StringDecoder.Lookup(-1167675373 ^ -1167793573))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-1167675373 ^ -1167791979));
					}
					break;
				case 1070600696u:
					if (a == StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054128899))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(unchecked(-(896114700)) ^ -896268452));
					}
					break;
				case 4158908713u:
					if (a == StringTable.StringDecoder.Lookup(-2093659045 ^ -2093539833))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1133441669));
					}
					break;
				case 427816014u:
					if (a == StringTable.StringDecoder.Lookup(1503966762 ^ 1504109644))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(2065457693 ^ 2065578709));
					}
					break;
				case 411038395u:
					if (a == StringTable.StringDecoder.Lookup(-690839235 ^ -690949299))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(944915362 ^ 944773966));
					}
					break;
				case 394260776u:
					if (a == StringTable.StringDecoder.Lookup(-1983353770 ^ -1983234516))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(~1830991101 ^ -1830874608));
					}
					break;
				case 511704109u:
					if (a == StringTable.StringDecoder.Lookup(~1616439396 ^ -1616558817))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1462928718));
					}
					break;
				case 494926490u:
					if (a == StringTable.StringDecoder.Lookup(-2093659045 ^ -2093539627))
					{
						// unchecked(634816041 + -1925465201) is -1290649160. Adding a negative
						// operand only moves toward zero and past it, so this sum stays in range
						// and does not wrap.
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290790682));
					}
					break;
				case 478148871u:
					if (a == StringTable.StringDecoder.Lookup(-370340105 ^ -370189201))
					{
						// 347487813 >> 3 drops the low three bits and leaves 43435976. For a
						// positive operand this is plain division by 8 with the remainder
						// discarded.
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43294390));
					}
					break;
				case 461371252u:
					if (a == StringTable.StringDecoder.Lookup(371085336 ^ 370934458))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054126323));
					}
					break;
				case 310372681u:
					if (a == StringTable.StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151526630))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-2070242077 ^ -2070362831));
					}
					break;
				case 293595062u:
					if (a == StringTable.StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983689228))
					{
						// -1989882370 << 5 multiplies by 32 modulo 2^32 and comes out as
						// 748273600. That is -63676235840 plus 15 * 2^32, which turns the negative
						// operand positive.
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 748414402));
					}
					break;
				case 2725110362u:
					if (a == StringTable.StringDecoder.Lookup(~1455519614 ^ -1455629759))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121077020));
					}
					break;
				case 2741887981u:
					if (a == StringTable.StringDecoder.Lookup(1884042494 ^ 1884186162))
					{
						// -628787289 >> 4 rounds toward negative infinity, so the result is
						// -39299206 rather than the truncated -39299205.
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -39187166));
					}
					break;
				case 2691555124u:
					if (a == StringTable.StringDecoder.Lookup(~-1085234736 ^ 1085082871))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021563321));
					}
					break;
				case 1135870971u:
					if (a == StringTable.StringDecoder.Lookup(-1189040691 ^ -1188888791))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587723797));
					}
					break;
				case 1152648590u:
					if (a == StringTable.StringDecoder.Lookup(1722162927 ^ 1722043393))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1133275645));
					}
					break;
				case 1169426209u:
					if (a == StringTable.StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79629358))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826126665));
					}
					break;
				case 1186203828u:
					if (a == StringTable.StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79629780))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(604594785 ^ 604715361));
					}
					break;
				case 1202981447u:
					// 388064172 << 5 is 12418053504 before truncation. Keeping the low 32 bits and
					// reading them as a signed int gives -466848384, which is then xored with
					// -466737524.
					if (a == StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466737524))
					{
						// 1060696778 >> 1 halves the even operand exactly, giving 530348389 before
						// the xor.
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530457157));
					}
					break;
				case 1219759066u:
					if (a == StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354332354))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-1419697735 ^ -1419543809));
					}
					break;
				case 1236536685u:
					if (a == StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014574861))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735330268));
					}
					break;
				case 984872400u:
					if (a == StringTable.StringDecoder.Lookup(-898919078 ^ -1269154 ^ 897934382))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893637070));
					}
					break;
				case 1001650019u:
					if (a == StringTable.StringDecoder.Lookup(-1123098292 ^ -1123241352))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(~1830991101 ^ -1830874968));
					}
					break;
				case 1600256145u:
					if (a == StringTable.StringDecoder.Lookup(1743095623 ^ 1743246457))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569802638));
					}
					break;
				case 1583478526u:
					if (a == StringTable.StringDecoder.Lookup(-213747162 ^ -213898900))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466735500));
					}
					break;
				case 1566700907u:
					// -2024571617 >> 5 is -63267864, since -63267864 * 32 + 31 equals -2024571617.
					if (a == StringTable.StringDecoder.Lookup(-2024571617 >> 5 ^ -63387458))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(~-743672600 ^ 743560963));
					}
					break;
				case 1549923288u:
					if (a == StringTable.StringDecoder.Lookup(2065457693 ^ 2065576319))
					{
						// -1335273570 - 688382976 is -2023656546, which is still above the int
						// minimum, so unchecked has no effect on this key.
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(unchecked(-1335273570 - 688382976) ^ -2023542878));
					}
					break;
				case 1667366621u:
					if (a == StringTable.StringDecoder.Lookup(-392576309 ^ -392457819))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014571083));
					}
					break;
				case 1650589002u:
					if (a == StringTable.StringDecoder.Lookup(148904906 ^ 149047472))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014571171));
					}
					break;
				case 1633811383u:
					if (a == StringTable.StringDecoder.Lookup(-369521761 ^ -369371111))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-1377291775 ^ -1377145163));
					}
					break;
				case 1617033764u:
					if (a == StringTable.StringDecoder.Lookup(1039846130 ^ 1039702368))
					{
						// This is the fourth key built on the doubled base -1538895072, following
						// the three in cases 469160128u, 485937747u and 502715366u.
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1539043330));
					}
					break;
				case 3351870528u:
					if (a == StringTable.StringDecoder.Lookup(371085336 ^ 370934662))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -39187854));
					}
					break;
				case 3402203385u:
					if (a == StringTable.StringDecoder.Lookup(2049848695 ^ 2049730271))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(~2003121601 ^ -2003265784));
					}
					break;
				case 3385425766u:
					if (a == StringTable.StringDecoder.Lookup(-392576309 ^ -392457863))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466736930));
					}
					break;
				case 3435758623u:
					if (a == StringTable.StringDecoder.Lookup(2030474622 ^ 2030356162))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 748413524));
					}
					break;
				case 3418981004u:
					if (a == StringTable.StringDecoder.Lookup(~1616439396 ^ -1616559011))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121075330));
					}
					break;
				case 3469313861u:
					if (a == StringTable.StringDecoder.Lookup(2065457693 ^ 2065576397))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(1447767909 ^ 1447654031));
					}
					break;
				case 180055312u:
					if (a == StringTable.StringDecoder.Lookup(237625218 ^ 237735000))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-1983353770 ^ -1983237560));
					}
					break;
				case 230388169u:
					if (a == StringTable.StringDecoder.Lookup(-1419697735 ^ -1419546017))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-1919908198 ^ -1919756070));
					}
					break;
				case 2269365643u:
					if (a == StringTable.StringDecoder.Lookup(-1365633708 ^ -1365752154))
					{
						// -435594563 << 1 is -871189126, which fits in an int, so doubling keeps
						// the sign.
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871306466));
					}
					break;
				case 2286143262u:
					if (a == StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009205418))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-1919908198 ^ -1919756262));
					}
					break;
				case 2302920881u:
					if (a == StringTable.StringDecoder.Lookup(1884042494 ^ 1884184820))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2077000668));
					}
					break;
				case 2319698500u:
					if (a == StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356190006))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(1705203789 ^ 1705051789));
					}
					break;
				case 2336476119u:
					if (a == StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642421359))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587722857));
					}
					break;
				case 2353253738u:
					if (a == StringTable.StringDecoder.Lookup(-1167675373 ^ -1167793091))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1462928240));
					}
					break;
				case 2370031357u:
					if (a == StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43291634))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983688612));
					}
					break;
				case 2118367072u:
					if (a == StringTable.StringDecoder.Lookup(~235327713 ^ -235177128))
					{
						// The three operands are xored left to right. Any reordering gives the
						// same key, but changing any single operand gives a different one.
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140991436));
					}
					break;
				case 2135144691u:
					if (a == StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021566869))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(~-1871046682 ^ 1871165257));
					}
					break;
				case 2863678817u:
					// -623669732 >> 2 divides exactly by 4 to -155917433, so no rounding is
					// involved in this key.
					if (a == StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155797543))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140991400));
					}
					break;
				case 2154476026u:
					if (a == StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 748415916))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253714094));
					}
					break;
				case 2137698407u:
					if (a == StringTable.StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983690946))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(unchecked(-(896114700)) ^ -896270218));
					}
					break;
				case 2120920788u:
					if (a == StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141618449))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(~1659286962 ^ -1659169327));
					}
					break;
				case 2053810312u:
					// 2010168083 << 2 is 8040672332 before truncation. Removing 2^32 twice leaves
					// -549262260, which is xored with -549406500.
					if (a == StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549406500))
					{
						return FindAccessFormIndex(StringTable.StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79626602));
					}
					break;
			}
			// Any name that no case accepts ends here, including names whose hash matched a label
			// but whose text did not. Callers receive -1 in both situations and cannot distinguish
			// them.
			return -1;
		}
	}
}
