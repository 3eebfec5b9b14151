/*
 * Declares a value type that an XML-RPC deserializer fills from a struct whose member names are
 * the decimal strings "1" through "200". Each field pN carries two attributes: one pairs it with
 * member "N", and one lets that member be absent from the incoming struct. Because of the second
 * attribute, any subset of the keys can arrive, from none to all of them. A ChannelInfoDetails
 * value sits behind every key. The type holds no logic and no shared state, and needs no order of
 * calls; callers read the pN fields directly once the library has written them.
 */
using FamilyHotel.XmlRpc;

namespace WuBook;

/// <summary>
/// Only members "1" to "200" have a field to land in, and each slot is declared by hand with a
/// field and a matching Member string. Because this is a struct, assigning or passing a ChannelInfo
/// by value copies all 200 fields. Both default(ChannelInfo) and new ChannelInfo() yield every
/// field at the default value of ChannelInfoDetails.
/// </summary>
public struct ChannelInfo
{
    /// <summary>
    /// The incoming member name is matched against the Member string, not the field name, so the
    /// text must be exactly "1"; a key written as "01" or " 1" would not match this field. The
    /// missing-mapping action is Ignore, so a struct that lacks member "1" still deserializes and
    /// leaves p1 at its default rather than treating the gap as an error.
    /// </summary>
    [XmlRpcMember(Member = "1"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p1;
    /// <summary>
    /// Every pair below follows the same rule: field pN is bound to member "N" with the same Ignore
    /// setting. No compiler check ties the number in the field name to the Member string. Editing
    /// one without the other sends that key's data to a field with a different name.
    /// </summary>
    [XmlRpcMember(Member = "2"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p2;
    [XmlRpcMember(Member = "3"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p3;
    [XmlRpcMember(Member = "4"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p4;
    [XmlRpcMember(Member = "5"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p5;
    [XmlRpcMember(Member = "6"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p6;
    [XmlRpcMember(Member = "7"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p7;
    [XmlRpcMember(Member = "8"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p8;
    [XmlRpcMember(Member = "9"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p9;
    /// <summary>
    /// From "10" on, the member strings have two digits. Matching is on the whole string, so member
    /// "10" fills p10 and never p1, even though both keys begin with the same character.
    /// </summary>
    [XmlRpcMember(Member = "10"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p10;
    [XmlRpcMember(Member = "11"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p11;
    [XmlRpcMember(Member = "12"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p12;
    [XmlRpcMember(Member = "13"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p13;
    [XmlRpcMember(Member = "14"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p14;
    [XmlRpcMember(Member = "15"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p15;
    [XmlRpcMember(Member = "16"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p16;
    [XmlRpcMember(Member = "17"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p17;
    [XmlRpcMember(Member = "18"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p18;
    [XmlRpcMember(Member = "19"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p19;
    [XmlRpcMember(Member = "20"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p20;
    [XmlRpcMember(Member = "21"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p21;
    [XmlRpcMember(Member = "22"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p22;
    [XmlRpcMember(Member = "23"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p23;
    [XmlRpcMember(Member = "24"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p24;
    [XmlRpcMember(Member = "25"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p25;
    [XmlRpcMember(Member = "26"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p26;
    [XmlRpcMember(Member = "27"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p27;
    [XmlRpcMember(Member = "28"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p28;
    [XmlRpcMember(Member = "29"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p29;
    [XmlRpcMember(Member = "30"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p30;
    [XmlRpcMember(Member = "31"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p31;
    [XmlRpcMember(Member = "32"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p32;
    [XmlRpcMember(Member = "33"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p33;
    [XmlRpcMember(Member = "34"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p34;
    [XmlRpcMember(Member = "35"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p35;
    [XmlRpcMember(Member = "36"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p36;
    [XmlRpcMember(Member = "37"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p37;
    [XmlRpcMember(Member = "38"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p38;
    [XmlRpcMember(Member = "39"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p39;
    [XmlRpcMember(Member = "40"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p40;
    [XmlRpcMember(Member = "41"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p41;
    [XmlRpcMember(Member = "42"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p42;
    [XmlRpcMember(Member = "43"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p43;
    [XmlRpcMember(Member = "44"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p44;
    [XmlRpcMember(Member = "45"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p45;
    [XmlRpcMember(Member = "46"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p46;
    [XmlRpcMember(Member = "47"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p47;
    [XmlRpcMember(Member = "48"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p48;
    [XmlRpcMember(Member = "49"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p49;
    /// <summary>
    /// This is the halfway point, where p50 receives member "50". Since every slot is a separately
    /// declared field, code that needs to visit all keys must name each field or reflect over the
    /// type; the type has no indexer or array over these slots.
    /// </summary>
    [XmlRpcMember(Member = "50"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p50;
    [XmlRpcMember(Member = "51"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p51;
    [XmlRpcMember(Member = "52"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p52;
    [XmlRpcMember(Member = "53"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p53;
    [XmlRpcMember(Member = "54"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p54;
    [XmlRpcMember(Member = "55"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p55;
    [XmlRpcMember(Member = "56"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p56;
    [XmlRpcMember(Member = "57"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p57;
    [XmlRpcMember(Member = "58"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p58;
    [XmlRpcMember(Member = "59"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p59;
    [XmlRpcMember(Member = "60"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p60;
    [XmlRpcMember(Member = "61"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p61;
    [XmlRpcMember(Member = "62"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p62;
    [XmlRpcMember(Member = "63"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p63;
    [XmlRpcMember(Member = "64"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p64;
    [XmlRpcMember(Member = "65"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p65;
    [XmlRpcMember(Member = "66"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p66;
    [XmlRpcMember(Member = "67"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p67;
    [XmlRpcMember(Member = "68"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p68;
    [XmlRpcMember(Member = "69"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p69;
    [XmlRpcMember(Member = "70"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p70;
    [XmlRpcMember(Member = "71"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p71;
    [XmlRpcMember(Member = "72"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p72;
    [XmlRpcMember(Member = "73"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p73;
    [XmlRpcMember(Member = "74"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p74;
    [XmlRpcMember(Member = "75"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p75;
    [XmlRpcMember(Member = "76"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p76;
    [XmlRpcMember(Member = "77"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p77;
    [XmlRpcMember(Member = "78"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p78;
    [XmlRpcMember(Member = "79"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p79;
    [XmlRpcMember(Member = "80"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p80;
    [XmlRpcMember(Member = "81"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p81;
    [XmlRpcMember(Member = "82"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p82;
    [XmlRpcMember(Member = "83"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p83;
    [XmlRpcMember(Member = "84"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p84;
    [XmlRpcMember(Member = "85"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p85;
    [XmlRpcMember(Member = "86"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p86;
    [XmlRpcMember(Member = "87"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p87;
    [XmlRpcMember(Member = "88"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p88;
    [XmlRpcMember(Member = "89"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p89;
    [XmlRpcMember(Member = "90"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p90;
    [XmlRpcMember(Member = "91"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p91;
    [XmlRpcMember(Member = "92"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p92;
    [XmlRpcMember(Member = "93"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p93;
    [XmlRpcMember(Member = "94"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p94;
    [XmlRpcMember(Member = "95"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p95;
    [XmlRpcMember(Member = "96"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p96;
    [XmlRpcMember(Member = "97"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p97;
    [XmlRpcMember(Member = "98"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p98;
    [XmlRpcMember(Member = "99"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p99;
    /// <summary>
    /// Three-digit keys start here. The field names grow to p100 and beyond, but the wire name
    /// still comes only from the Member string. Renaming a field would not change which key fills
    /// it, while editing the string would.
    /// </summary>
    [XmlRpcMember(Member = "100"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p100;
    [XmlRpcMember(Member = "101"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p101;
    [XmlRpcMember(Member = "102"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p102;
    [XmlRpcMember(Member = "103"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p103;
    [XmlRpcMember(Member = "104"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p104;
    [XmlRpcMember(Member = "105"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p105;
    [XmlRpcMember(Member = "106"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p106;
    [XmlRpcMember(Member = "107"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p107;
    [XmlRpcMember(Member = "108"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p108;
    [XmlRpcMember(Member = "109"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p109;
    [XmlRpcMember(Member = "110"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p110;
    [XmlRpcMember(Member = "111"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p111;
    [XmlRpcMember(Member = "112"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p112;
    [XmlRpcMember(Member = "113"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p113;
    [XmlRpcMember(Member = "114"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p114;
    [XmlRpcMember(Member = "115"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p115;
    [XmlRpcMember(Member = "116"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p116;
    [XmlRpcMember(Member = "117"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p117;
    [XmlRpcMember(Member = "118"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p118;
    [XmlRpcMember(Member = "119"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p119;
    [XmlRpcMember(Member = "120"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p120;
    [XmlRpcMember(Member = "121"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p121;
    [XmlRpcMember(Member = "122"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p122;
    [XmlRpcMember(Member = "123"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p123;
    [XmlRpcMember(Member = "124"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p124;
    [XmlRpcMember(Member = "125"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p125;
    [XmlRpcMember(Member = "126"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p126;
    [XmlRpcMember(Member = "127"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p127;
    [XmlRpcMember(Member = "128"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p128;
    [XmlRpcMember(Member = "129"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p129;
    [XmlRpcMember(Member = "130"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p130;
    [XmlRpcMember(Member = "131"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p131;
    [XmlRpcMember(Member = "132"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p132;
    [XmlRpcMember(Member = "133"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p133;
    [XmlRpcMember(Member = "134"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p134;
    [XmlRpcMember(Member = "135"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p135;
    [XmlRpcMember(Member = "136"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p136;
    [XmlRpcMember(Member = "137"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p137;
    [XmlRpcMember(Member = "138"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p138;
    [XmlRpcMember(Member = "139"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p139;
    [XmlRpcMember(Member = "140"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p140;
    [XmlRpcMember(Member = "141"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p141;
    [XmlRpcMember(Member = "142"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p142;
    [XmlRpcMember(Member = "143"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p143;
    [XmlRpcMember(Member = "144"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p144;
    [XmlRpcMember(Member = "145"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p145;
    [XmlRpcMember(Member = "146"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p146;
    [XmlRpcMember(Member = "147"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p147;
    [XmlRpcMember(Member = "148"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p148;
    [XmlRpcMember(Member = "149"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p149;
    /// <summary>
    /// Members bind by name, not by position in the incoming struct. A struct that sends "150"
    /// before "2" still puts each value in p150 and p2 respectively.
    /// </summary>
    [XmlRpcMember(Member = "150"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p150;
    [XmlRpcMember(Member = "151"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p151;
    [XmlRpcMember(Member = "152"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p152;
    [XmlRpcMember(Member = "153"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p153;
    [XmlRpcMember(Member = "154"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p154;
    [XmlRpcMember(Member = "155"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p155;
    [XmlRpcMember(Member = "156"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p156;
    [XmlRpcMember(Member = "157"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p157;
    [XmlRpcMember(Member = "158"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p158;
    [XmlRpcMember(Member = "159"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p159;
    [XmlRpcMember(Member = "160"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p160;
    [XmlRpcMember(Member = "161"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p161;
    [XmlRpcMember(Member = "162"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p162;
    [XmlRpcMember(Member = "163"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p163;
    [XmlRpcMember(Member = "164"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p164;
    [XmlRpcMember(Member = "165"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p165;
    [XmlRpcMember(Member = "166"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p166;
    [XmlRpcMember(Member = "167"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p167;
    [XmlRpcMember(Member = "168"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p168;
    [XmlRpcMember(Member = "169"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p169;
    [XmlRpcMember(Member = "170"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p170;
    [XmlRpcMember(Member = "171"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p171;
    [XmlRpcMember(Member = "172"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p172;
    [XmlRpcMember(Member = "173"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p173;
    [XmlRpcMember(Member = "174"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p174;
    [XmlRpcMember(Member = "175"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p175;
    [XmlRpcMember(Member = "176"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p176;
    [XmlRpcMember(Member = "177"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p177;
    [XmlRpcMember(Member = "178"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p178;
    [XmlRpcMember(Member = "179"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p179;
    [XmlRpcMember(Member = "180"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p180;
    [XmlRpcMember(Member = "181"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p181;
    [XmlRpcMember(Member = "182"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p182;
    [XmlRpcMember(Member = "183"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p183;
    [XmlRpcMember(Member = "184"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p184;
    [XmlRpcMember(Member = "185"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p185;
    [XmlRpcMember(Member = "186"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p186;
    [XmlRpcMember(Member = "187"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p187;
    [XmlRpcMember(Member = "188"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p188;
    [XmlRpcMember(Member = "189"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p189;
    [XmlRpcMember(Member = "190"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p190;
    [XmlRpcMember(Member = "191"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p191;
    [XmlRpcMember(Member = "192"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p192;
    [XmlRpcMember(Member = "193"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p193;
    [XmlRpcMember(Member = "194"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p194;
    [XmlRpcMember(Member = "195"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p195;
    [XmlRpcMember(Member = "196"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p196;
    [XmlRpcMember(Member = "197"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p197;
    [XmlRpcMember(Member = "198"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p198;
    [XmlRpcMember(Member = "199"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p199;
    /// <summary>
    /// Member "200" is the highest key this type declares. A value the incoming struct carries
    /// under a larger number has no field here, so it cannot be reached through ChannelInfo.
    /// </summary>
    [XmlRpcMember(Member = "200"), XmlRpcMissingMapping(MappingAction.Ignore)]
    public ChannelInfoDetails p200;
}
