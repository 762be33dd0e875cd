/*
 * Checks the model and the helpers without a form: a new session's starting values and what
 * SetData replaces, GetBetween's empty result when a mark is missing, and an RSA round trip.
 * Parallel test runs are off for the whole assembly because the form tests swap the shared
 * BaseConfig<TranslationTexts>.Current.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using Obsalin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ModelTests
{
    [Fact]
    public void NewSessionStartsAtDefaultsAndSetDataSwapsLists()
    {
        var cfg = new AppSettings();
        var s = new AppSession("c", "n", cfg);
        Assert.Equal(new object[] { "c", "n", "", 1, 1, 10, cfg }, new object[] { s.Code, s.Name, s.SearchKeyword, s.Page, s.ScrollKe, s.TargetLimit, s.Cfg });
        Assert.Empty(s.Results);
        s.ListIds.Add("id");
        s.JmlInsert = 3;
        var before = s.LastUpdate;
        var results = new List<Lead>();
        var logs = new List<Log>();
        s.SetData(results, logs);
        Assert.Same(results, s.Results);
        Assert.Same(logs, s.Logs);
        // Uses >= because the clock may not advance between the two reads.
        Assert.True(s.LastUpdate >= before);
        // SetData leaves ListIds and JmlInsert as they were.
        Assert.Equal(new[] { "id" }, s.ListIds);
        Assert.Equal(3, s.JmlInsert);
    }

    [Fact]
    public void GetBetweenNeedsBothMarks()
    {
        Assert.Equal("5", StringHelper.GetBetween("a(5)b(6)", "(", ")"));
        Assert.Equal("", StringHelper.GetBetween("a(5", "(", ")"));
        // The start mark is missing, so the later end mark is never looked at.
        Assert.Equal("", StringHelper.GetBetween("a5)", "(", ")"));
    }

    [Fact]
    public void DecryptRsaReadsTextEncryptedWithTheKey()
    {
        using (var rsa = new RSACryptoServiceProvider(1024))
        {
            // Passing false selects PKCS#1 v1.5 padding, the same padding DecryptRSA uses, and the
            // non-ASCII character tests UTF-8 in both directions.
            var cipher = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes("pässword"), false));
            Assert.Equal("pässword", cipher.DecryptRSA(rsa.ToXmlString(true)));
        }
    }
}
