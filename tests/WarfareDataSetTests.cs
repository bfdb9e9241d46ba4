/*
 * Round-trips MoutDataSet event rows through the generated EventTableAdapter against a SQLite file
 * built from the shipped schema script. Two rows are inserted, read back with GetData, and one is
 * deleted by its original values. Insert and Delete are reached by reflection with each row's
 * values in column order, so the test never lists their parameters.
 */
using System;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using WarfareDatasetLib;
using WarfareDatasetLib.MoutDataSetTableAdapters;
using Xunit;

public class WarfareDataSetTests
{
    /// <summary>A new SQLite file made with the shipped Event.sql, opened through the SQLite3 ODBC driver.</summary>
    public static EventTableAdapter CreateDatabase(string path)
    {
        // Deleting first makes every run start from an empty database at the same fixed path.
        File.Delete(path);
        EventTableAdapter adapter = new EventTableAdapter();
        adapter.Connection = new OdbcConnection("Driver=SQLite3;Database=" + path);
        // The schema script is found by walking four directories up from the test's build output
        // directory.
        string script = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../WarfareDatasetLib/src/Event.sql"));
        adapter.Connection.Open();
        new OdbcCommand(script, adapter.Connection).ExecuteNonQuery();
        // The connection is closed after the script, so the adapter's own calls start from a
        // closed connection.
        adapter.Connection.Close();
        return adapter;
    }

    /// <summary>Calls the adapter's Insert (skip 1: no nIdentifier) or Delete (skip 0) with the row's values in column order.</summary>
    public static int Call(EventTableAdapter adapter, string method, MoutDataSet.EventRow row, int skip)
    {
        // Each DBNull becomes null, so unset columns are passed as null parameters.
        object[] values = row.ItemArray.Skip(skip).Select(v => v == DBNull.Value ? null : v).ToArray();
        // The invoked method returns the number of rows affected.
        return (int)typeof(EventTableAdapter).GetMethod(method).Invoke(adapter, values);
    }

    [Fact]
    public void InsertGetDataDeleteByOriginalValues()
    {
        EventTableAdapter adapter = CreateDatabase(Path.Combine(Path.GetTempPath(), "WarfareDataSetTests.db"));
        MoutDataSet.EventDataTable events = new MoutDataSet.EventDataTable();
        MoutDataSet.EventRow first = events.NewEventRow();
        first.DateTime = new DateTime(2008, 5, 1, 12, 30, 15);
        first.dTime = 1.1;
        first.strName = "Fire";
        first.strNote = "first";
        first.nColor = 3;
        MoutDataSet.EventRow second = events.NewEventRow();
        // strNote, nColor and DateTime stay unset on this row, so they are stored as null.
        second.dTime = 2.5;
        second.strName = "Move";
        second.EntityLocation = "1 2 3";
        Assert.Equal(1, Call(adapter, "Insert", first, 1));
        Assert.Equal(1, Call(adapter, "Insert", second, 1));

        // The index-based assertions below rely on GetData returning the rows in insertion order.
        MoutDataSet.EventDataTable stored = adapter.GetData();
        Assert.Equal(2, stored.Count);
        Assert.Equal(new object[] { "Fire", "first", 1.1, 3, new DateTime(2008, 5, 1, 12, 30, 15) },
            new object[] { stored[0].strName, stored[0].strNote, stored[0].dTime, stored[0].nColor, stored[0].DateTime });
        Assert.True(stored[1].IsstrNoteNull());
        Assert.Equal("1 2 3", stored[1].EntityLocation);

        // Delete receives every column of the row as read, key included, so it matches only that
        // stored row and affects one row.
        Assert.Equal(1, Call(adapter, "Delete", stored[0], 0));
        stored = adapter.GetData();
        Assert.Equal(1, stored.Count);
        Assert.Equal("Move", stored[0].strName);
    }
}
