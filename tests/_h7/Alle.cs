using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Alterel.Gui.Forms;
using Xunit;
using Xunit.Abstractions;
namespace DiWaerme.Tests {
public class H7Alle {
  ITestOutputHelper o; public H7Alle(ITestOutputHelper o){this.o=o; Umgebung.Einrichten();}
  [Fact] public void Alle() {
    using (Kontrolle k = new Kontrolle()) {
      ListBox liste = (ListBox)typeof(Kontrolle).GetField("listBox1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(k);
      liste.Items.Add("E\tEinzelwerte"); liste.Items.Add("WB\tWertebereiche");
      foreach (string s in liste.Items.Cast<string>().ToList()) {
        if (!s.Contains("\t")) continue;
        string[] vorher = Directory.GetFiles(Path.GetTempPath(), "*.html");
        liste.SelectedItem = s;
        string r = "";
        try { typeof(Kontrolle).GetMethod("button2_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(k, new object[] { k, EventArgs.Empty }); }
        catch (Exception e) { r = "EXC " + (e.InnerException ?? e).GetType().Name + ": " + (e.InnerException ?? e).Message.Split('\n')[0]; }
        var neu = Directory.GetFiles(Path.GetTempPath(), "*.html").Except(vorher).ToList();
        foreach (var f in neu) { File.Copy(f, "/tmp/h7/rep_" + s.Split('\t')[s.Split('\t').Length==3?1:0].Replace("/","_") + ".html", true); r += " " + new FileInfo(f).Length; File.Delete(f);} 
        o.WriteLine(s.Split('\t')[0] + " " + s.Split('\t')[1] + " -> " + r);
      }
    }
  }
}}
