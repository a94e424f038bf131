/*
 * Checks MiscUtils against expectations: hashes are upper-case hex SHA-256 of UTF-8 text, the name
 * is an eight-character prefix, the MAC is the first nonempty adapter address, and enum members
 * keep fixed numbers.
 */
using System;
using System.Net.NetworkInformation;
using loginManagerUtils;
using Xunit;

public class MiscUtilsTests {
    [Fact]
    public void GetStringHashGivesUpperCaseSha256OfUtf8Text() {
        Assert.Equal("BA7816BF8F01CFEA414140DE5DAE2223B00361A396177A9CB410FF61F20015AD", MiscUtils.GetStringHash("abc"));
        // Non-ASCII input pins the text encoding to UTF-8, since other encodings give different
        // bytes.
        Assert.Equal("A1003F7D04A4115711D0B48A2EAF1359CE565D2D2A6FD65098DFCFFADEEEF59F", MiscUtils.GetStringHash("héllo wörld"));
        // Null and empty both yield an empty string, not the hash of zero bytes.
        Assert.Equal("", MiscUtils.GetStringHash(null));
        Assert.Equal("", MiscUtils.GetStringHash(""));
    }

    [Fact]
    public void GetUniqueNameIsEightCharactersOfMachineUserAndPad() {
        // The ten-character pad keeps the string at least eight long, so Substring never throws.
        string full = Environment.MachineName.ToUpper() + Environment.UserName.ToUpper() + "ROSIDSOWKL";
        Assert.Equal(full.Substring(0, 8), MiscUtils.GetUniqueName());
    }

    [Fact]
    public void GetMACAddressIsFirstNonEmptyPhysicalAddress() {
        string expected = "";
        // Scans in enumeration order and stops at the first nonempty address; if none is found,
        // the result is empty.
        foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces()) {
            expected = nic.GetPhysicalAddress().ToString();
            if (expected != "")
                break;
        }
        Assert.Equal(expected, MiscUtils.GetMACAddress());
    }

    [Fact]
    public void CodesKeepTheirStoredNumbers() {
        Assert.Equal(0, (int)loginManagerStatusCode.SUCCESS);
        Assert.Equal(3, (int)loginManagerStatusCode.UNABLE_TO_CONNECT_TO_SERVER);
        Assert.Equal(8, (int)loginManagerStatusCode.FAIL);
        // ENGLISH equals default, so it is numbered zero.
        Assert.Equal(langCode.ENGLISH, default(langCode));
        Assert.Equal(6, (int)langCode.GERMAN);
        Assert.Equal(14, (int)langCode.DUTCH);
    }
}
