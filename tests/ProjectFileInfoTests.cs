/*
 * Uses reflection over every public field of ProjectFileInfo to check that a new instance holds
 * empty strings and zeros, and that the copy constructor copies each field into a separate object.
 * NotePauseVideoInfo's defaults are checked by name.
 */
using System;
using PowerCam;
using Xunit;

public class ProjectFileInfoTests
{
    /// <summary>
    /// Makes a value unique per index: i=3 gives "s3" for a string field, or 3 converted to the
    /// field's type; this relies on every field being convertible from an int.
    /// </summary>
    static object Distinct(Type type, int i)
    {
        return type == typeof(string) ? "s" + i : Convert.ChangeType(i, type);
    }

    [Fact]
    public void NewInstancesHoldEmptyStringsAndZeros()
    {
        ProjectFileInfo info = new ProjectFileInfo();
        foreach (var f in typeof(ProjectFileInfo).GetFields())
            Assert.Equal(f.FieldType == typeof(string) ? "" : Distinct(f.FieldType, 0), f.GetValue(info));
        NotePauseVideoInfo note = new NotePauseVideoInfo();
        Assert.Equal(0, note.m_nBeginTime);
        Assert.Equal(0, note.m_nEndTime);
        Assert.False(note.m_bPauseVideo);
    }

    [Fact]
    public void CopyCarriesEveryFieldAndStaysApart()
    {
        var fields = typeof(ProjectFileInfo).GetFields();
        // Pins the field count at 17, so adding or removing a field fails this test until it is
        // updated.
        Assert.Equal(17, fields.Length);
        ProjectFileInfo src = new ProjectFileInfo();
        for (int i = 0; i < fields.Length; i++)
            fields[i].SetValue(src, Distinct(fields[i].FieldType, i + 1));
        ProjectFileInfo copy = new ProjectFileInfo(src);
        for (int i = 0; i < fields.Length; i++)
        {
            Assert.Equal(Distinct(fields[i].FieldType, i + 1), fields[i].GetValue(copy));
            // Overwriting each copy field, then rereading src below, shows the copy is a separate
            // object, not an alias of src.
            fields[i].SetValue(copy, Distinct(fields[i].FieldType, i + 100));
        }
        for (int i = 0; i < fields.Length; i++)
            Assert.Equal(Distinct(fields[i].FieldType, i + 1), fields[i].GetValue(src));
    }
}
