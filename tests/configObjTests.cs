/*
 * Checks that a configObj survives a BinaryFormatter round trip through memory, and that saving
 * fails when its MOTD list holds an element the formatter rejects. Both tests build their instance
 * through one helper that varies only the MOTD list.
 */
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using GCA2DST;
using Xunit;

public class configObjTests {

    /// <summary>
    /// Most values differ from field defaults, so a field dropped in the round trip would show as a
    /// mismatch.
    /// </summary>
    static configObj make(ArrayList motd) {
        return new configObj("host", "sess", "admin", motd, new ArrayList { "a.pbo", "b.pbo" },
            true, false, true, 7, 0.25, 3, "server.exe", 2, false, 2400, true,
            "1", "2", "3", "4", "5", "0.5", "6", false, "@mod", true);
    }

    [Fact]
    public void saveAndRestoreKeepsEveryField() {
        var stream = new MemoryStream();
        new BinaryFormatter().Serialize(stream, make(new ArrayList { "hello", "world" }));
        // Rewinds to the start so deserialization reads from the first written byte instead of the
        // end.
        stream.Position = 0;
        var c = (configObj)new BinaryFormatter().Deserialize(stream);
        // Values sit in the same order as the actual array, so Assert.Equal compares them pair by
        // pair.
        object[] expected = { "host", "sess", "admin", "hello", "world", "a.pbo", "b.pbo",
            true, false, true, 7, 0.25, 3, "server.exe", 2, false, 2400, true,
            "1", "2", "3", "4", "5", "0.5", "6", false, "@mod", true };
        object[] actual = { c.hostname, c.sessionpassword, c.adminpassword, c.motd[0], c.motd[1],
            c.filesChecked[0], c.filesChecked[1], c.cbKickDup, c.cbReport, c.cbEqualMod, c.vmp,
            c.thresh, c.motdi, c.exename, c.difficulty, c.dplay, c.port, c.beta, c.minbandwidth,
            c.maxbandwidth, c.maxmsgsend, c.maxsizeguaranteed, c.maxsizenonguaranteed,
            c.minerrortosend, c.maxcustomfilesize, c.ranking, c.mods, c.useMods };
        Assert.Equal(expected, actual);
    }

    [Fact]
    public void unserializableListElementFailsSave() {
        // The test expects this StringWriter element to make the whole save throw, showing that
        // list contents are serialized with the object.
        var c = make(new ArrayList { new StringWriter() });
        Assert.Throws<SerializationException>(() => new BinaryFormatter().Serialize(new MemoryStream(), c));
    }
}
