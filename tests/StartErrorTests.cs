/*
 * Checks that Start fails before any browser opens, both without a sample.xml and with one that
 * cannot be read. Each run should raise the expected exception, show exactly one box captioned
 * Προσοχή!, log the reason and leave the driver field null.
 */
using System;
using System.IO;
using Xunit;

namespace sEpendyseis.Tests
{
    public class StartErrorTests
    {
        [Fact]
        public void MissingOrMalformedSampleEndsInMessageAndNoBrowser()
        {
            var missing = Harness.PressStart(null);
            Assert.IsType<FileNotFoundException>(missing.Error);
            Assert.Equal(new[] { "Προσοχή!" }, missing.Boxes);
            Assert.Contains("Δεν βρέθηκε το αρχείο sample.xml! H εφαρμογή θα τερματιστεί!", missing.Log);
            Assert.Contains("Δεν βρέθηκε το αρχείο sample.xml!", File.ReadAllText(Harness.LogFile));
            Assert.Null(missing.Driver);

            // A non-numeric mSpeed makes the file unreadable as settings; the exception's message
            // is expected in the log box.
            var malformed = Harness.PressStart("<ependyseis><mSpeed>fast</mSpeed></ependyseis>");
            Assert.IsType<InvalidOperationException>(malformed.Error);
            Assert.Equal(new[] { "Προσοχή!" }, malformed.Boxes);
            Assert.Contains(malformed.Error.Message, malformed.Log);
            Assert.Null(malformed.Driver);
        }
    }
}
