/*
 * The library's example: starts a session, adds targets and leads, swaps in new data and reads a user.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Obsalin;

var session = new AppSession("S01", "Cars", new AppSettings());
session.Targets.Add(new LeadTarget());
session.Targets.Add(new LeadTarget());
session.Results.Add(new Lead());
session.Results.Add(new Lead());
session.SetData(new List<Lead> { new Lead() }, new List<Log>());
var user = JsonSerializer.Deserialize<OlxUser>("{\"data\":{}}");
Console.WriteLine($"code={session.Code} name={session.Name} page={session.Page} limit={session.TargetLimit}");
Console.WriteLine($"targets={session.Targets.Count} results={session.Results.Count} logs={session.Logs.Count}");
Console.WriteLine($"lastUpdate={session.LastUpdate.Kind} userRead={user.data != null}");
