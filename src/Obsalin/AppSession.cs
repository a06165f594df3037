/*
 * Holds the whole mutable state of one run as plain settable properties that other code reads and
 * writes directly. The constructor gives every member a starting value: empty strings, zeroed
 * counters, Page and ScrollKe at 1, and TargetLimit at 10. SetData later swaps in new Results and
 * Logs lists and restamps LastUpdate.
 */
using System;
using System.Collections.Generic;

namespace Obsalin;

public class AppSession
{
    public string Code { get; set; }

    public string Name { get; set; }

    public string LastProcess { get; set; }

    public string SearchKeyword { get; set; }

    public string Category { get; set; }

    public int TargetLimit { get; set; }

    public bool IsDebug { get; set; }

    public bool IsLoadImage { get; set; }

    public int Page { get; set; }

    public int ScrollKe { get; set; }

    public bool IsProcessing { get; set; }

    public bool IsStopScroll { get; set; }

    public AppSettings Cfg { get; set; }

    public List<LeadTarget> Targets { get; set; }

    public List<Lead> Results { get; set; }

    public List<Log> Logs { get; set; }

    public List<string> ListIds { get; set; }

    public List<string> ListIdsStr { get; set; }

    public int JmlInsert { get; set; }

    public int JmlUpdate { get; set; }

    public int JmlIgnored { get; set; }

    public DateTime LastUpdate { get; set; }

    /// <summary>
    /// Every list starts new and every string empty, so callers can add to or iterate them without
    /// null checks.
    /// </summary>
    public AppSession(string code, string name, AppSettings cfg)
    {
        Code = code;
        Name = name;
        LastProcess = "";
        SearchKeyword = "";
        Category = "";
        TargetLimit = 10;
        IsDebug = false;
        IsLoadImage = false;
        Page = 1;
        ScrollKe = 1;
        IsProcessing = false;
        IsStopScroll = false;
        Cfg = cfg;
        Targets = new List<LeadTarget>();
        Results = new List<Lead>();
        Logs = new List<Log>();
        ListIds = new List<string>();
        ListIdsStr = new List<string>();
        JmlInsert = 0;
        JmlUpdate = 0;
        JmlIgnored = 0;
        // LastUpdate is kept in UTC, matching SetData.
        LastUpdate = DateTime.UtcNow;
    }

    public void SetData(List<Lead> results, List<Log> logs)
    {
        // The caller's lists are stored by reference, not copied, so later changes to them show
        // here; null arguments would be stored as null.
        Results = results;
        Logs = logs;
        LastUpdate = DateTime.UtcNow;
    }
}
