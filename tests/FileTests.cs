/*
 * Tests the wrappers for journal archives, folder search lists and a scene exporter, each inside
 * its own temporary folder. The static FileTestFolder helpers are imported so tests call Run, In
 * and Raises directly. Each test drives one object through a chain of calls, and later assertions
 * depend on the state left by earlier ones, so reordering steps changes what is being checked.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;
using agx;
using agxIO;
using agxSDK;
using static agxDotNet.Tests.FileTestFolder;

namespace agxDotNet.Tests {

  static class FileTestFolder {
    /// <summary>
    /// Gives the test a fresh, uniquely named temporary folder and deletes it recursively in
    /// finally, so files are removed even when an assertion throws.
    /// </summary>
    public static void Run(Action<string> test) {
      string dir = Directory.CreateTempSubdirectory().FullName;
      try { test(dir); } finally { Directory.Delete(dir, true); }
    }

    public static string In(params string[] parts) => Path.Combine(parts);
    /// <summary>
    /// Fails unless the call throws exactly ArgumentNullException whose ParamName matches, which
    /// pins each null check to the named parameter.
    /// </summary>
    public static void Raises(string paramName, Action call) => Assert.Equal(paramName, Assert.Throws<ArgumentNullException>(call).ParamName);
  }

  public class JournalTests {
    /// <summary>
    /// Distinct managed wrappers can wrap one native session, so identity is compared by native
    /// pointer, not by reference.
    /// </summary>
    static IntPtr H(SWIGTYPE_p_agxData__JournalArchive__Session s) => SWIGTYPE_p_agxData__JournalArchive__Session.getCPtr(s).Handle;

    [Fact]
    public void SessionsAreFoldersOfTheArchiveAndAttachingSetsTheMode() => Run(dir => {
      string path = In(dir, "archive");
      var j = new Journal(path, Journal.ArchiveFormat.CUSTOM);
      Assert.Equal(new object[] { path, "archive", Journal.ArchiveFormat.CUSTOM }, new object[] { j.getDiskPath(), j.getName(), j.getArchiveFormat() });
      Assert.NotNull(j.getFileJournal());
      // A Journal made without a path has no file journal.
      Assert.Null(new Journal().getFileJournal());
      // Nothing is on disk yet, so no newest session is found.
      Assert.False(Journal.findNewestSession(path, null, null));
      var a = j.createNewSession("a");
      // A second session with a taken name yields null instead of replacing the first.
      Assert.Null(j.createNewSession("a"));
      var s1 = j.createNewSession();
      Assert.NotNull(s1);
      // A second Journal opened on the same path sees the unnamed session as "session1", showing
      // sessions are read back from disk.
      Assert.NotNull(new Journal(path).getSession("session1"));
      Assert.Equal(H(a), H(j.setCurrentSession("a")));
      j.saveScene();
      // saveScene writes into the current session's folder, here archive/a/scene.
      Assert.True(File.Exists(In(path, "a", "scene")));
      // Renaming onto an existing session name fails; the later rename to "b" keeps the same
      // native session.
      Assert.False(j.renameCurrentSession("session1"));
      Assert.True(j.renameCurrentSession("b"));
      Assert.Equal(H(a), H(j.getSession("b")));
      Assert.Null(j.getSession("a"));
      Assert.True(j.removeSession("b"));
      Assert.False(j.removeSession("b"));
      // Removing the current session leaves no current session, so the following rename has
      // nothing to act on and fails.
      Assert.Null(j.getCurrentSession());
      Assert.False(j.renameCurrentSession("c"));
      // session1 is still on disk, so a newest session is now found.
      Assert.True(Journal.findNewestSession(path, null, null));
      // Copying the archive to "copy" brings its session folders along.
      Journal.convert(In(dir, "copy"), path, default);
      Assert.True(Directory.Exists(In(dir, "copy", "session1")));

      var sim = new Simulation();
      // The mode stays INVALID until attach gives one.
      Assert.Equal(Journal.Mode.INVALID, j.getMode());
      j.attach(sim, Journal.Mode.RECORD);
      Assert.NotNull(j.getFileWriter());
      Assert.NotNull(j.getTrack());
      // Switching to PLAYBACK exposes a reader and no simulation writer.
      j.setMode(Journal.Mode.PLAYBACK);
      Assert.NotNull(j.getFileReader());
      Assert.Null(j.getSimulationWriter());
      Assert.False(j.jumpToFrame(0));
      // Only the still-present session1 with a non-null simulation passes; a null simulation, the
      // removed session or another archive's session fail.
      Assert.True(j.sanityCheck(sim, s1));
      Assert.False(j.sanityCheck(null, s1));
      Assert.False(j.sanityCheck(sim, a));
      Assert.False(j.sanityCheck(sim, new Journal(In(dir, "other")).createNewSession()));
      // Detaching resets the mode to INVALID and drops the track.
      j.detach();
      Assert.Equal(Journal.Mode.INVALID, j.getMode());
      Assert.Null(j.getTrack());

      var body = new RigidBody();
      j.addDataBinding(body);
      // A binding can be removed once; the second removal reports false.
      Assert.True(j.removeDataBinding(body));
      Assert.False(j.removeDataBinding(body));
      // An empty configuration file loads without error, while a missing one throws
      // ApplicationException below.
      File.WriteAllText(In(dir, "cfg"), "");
      j.loadConfiguration(In(dir, "cfg"));

      Raises("diskPath", () => new Journal(null));
      Raises("name", () => j.getSession(null));
      Raises("name", () => j.createNewSession(null));
      Raises("sessionName", () => j.setCurrentSession((string)null));
      Raises("newName", () => j.renameCurrentSession(null));
      Raises("sessionName", () => j.removeSession(null));
      Raises("configurationFilePath", () => j.loadConfiguration(null));
      Raises("handler", () => j.setExceptionHandler(null));
      Raises("loader", () => j.setSceneLoader(null));
      Raises("sourcePath", () => Journal.convert(dir, null, default));
      Raises("diskPath", () => Journal.findNewestSession(null, null, null));
      // Native failures such as a missing source folder reach C# as ApplicationException.
      Assert.Throws<ApplicationException>(() => Journal.convert(dir, In(dir, "missing"), default));
      Assert.Throws<ApplicationException>(() => j.loadConfiguration(In(dir, "missing")));
      j.Dispose();
    });
  }

  public class FilePathContainerTests {
    /// <summary>
    /// A variable name only this test uses, so it cannot collide with real settings.
    /// </summary>
    const string Variable = "AGXDOTNET_FILETESTS_PATH";
    /// <summary>
    /// Set through libc so native code reading the process environment sees the value; this ties
    /// the test to platforms with libc.
    /// </summary>
    [DllImport("libc")] static extern int setenv(string name, string value, int overwrite);
    [DllImport("libc")] static extern int unsetenv(string name);

    [Fact]
    public void FindTakesTheFirstListedFolderThatHoldsTheFile() => Run(dir => {
      string a = Directory.CreateDirectory(In(dir, "a")).FullName, b = Directory.CreateDirectory(In(dir, "b")).FullName;
      foreach (string file in new[] { In(a, "both"), In(b, "both"), In(b, "onlyB") })
        File.WriteAllText(file, "");
      var paths = new FilePathContainer();
      // The empty entry between the doubled separators is tolerated; both folders are still
      // searched, a first.
      paths.setFilePathList(a + "::" + b);
      Assert.Equal(In(a, "both"), paths.find("both"));
      // A full path that exists is returned as given.
      Assert.Equal(In(b, "onlyB"), paths.find(In(b, "onlyB")));
      // Pushing b to the front makes its copy of "both" win.
      paths.pushfrontPath(b);
      Assert.Equal(In(b, "both"), paths.find("both"));
      paths.removeFilePath(b);
      // A failed lookup returns an empty string, not null.
      Assert.Equal("", paths.find("onlyB"));
      paths.setFilePath(b);
      // With false the list is kept after the existing b entry, so b's copy is still found first.
      paths.setFilePathList(a, false, ";");
      Assert.Equal(In(b, "both"), paths.find("both"));
      paths.clear();
      Assert.Equal("", paths.find("both"));
      setenv(Variable, b + ":" + a, 1);
      try {
        // The variable lists b before a, so a container built from it finds b's copy.
        Assert.Equal(In(b, "both"), new FilePathContainer(Variable).find("both"));
        Assert.True(paths.setFromEnvironmentVariable(Variable));
      } finally {
        unsetenv(Variable);
      }
      Assert.False(paths.setFromEnvironmentVariable(Variable));
      Assert.Equal(In(b, "both"), paths.find("both"));

      Raises("env", () => new FilePathContainer(null));
      Raises("paths", () => paths.setFilePathList(null));
      Raises("delimiter", () => paths.setFilePathList("", true, null));
      Raises("path", () => paths.addFilePath(null));
      Raises("filename", () => paths.find(null));
    });
  }

  public class KeyshotExporterTests {
    [Fact]
    public void ExporterWritesOneLineForEachMeshAndFindsJournalSessions() => Run(dir => {
      string file = In(dir, "scene.txt"), journal = In(dir, "journal");
      var ks = new KeyshotExporter();
      RigidBody body = new RigidBody(), other = new RigidBody();
      var vertices = new Vec3StdVector();
      UInt32Vector triangle = new UInt32Vector(), single = new UInt32Vector();
      for (uint i = 0; i < 3; i++) {
        vertices.Add(new Vec3(i, 0, 0));
        triangle.Add(i);
      }
      single.Add(0);
      // Fixes every addMesh argument but the body and the index list.
      Func<RigidBody, UInt32Vector, bool> add = (b, indices) => ks.addMesh(b, vertices, indices, new Vec3StdVector(), new Vec2StdVector(), new AffineMatrix4x4(), new Vec4(1, 0.5, 0, 1), "red");
      // Adding before any file is open fails.
      Assert.False(add(body, triangle));
      Assert.False(ks.open(dir));
      Assert.True(ks.open(file));
      Assert.True(add(body, triangle));
      // A one-index list is rejected and writes no line.
      Assert.False(add(body, single));
      Assert.True(add(other, triangle));
      Assert.True(add(body, triangle));
      // Re-adding the first body adds a line but not a body, so two bodies are counted, indexed in
      // first-add order.
      Assert.Equal(2u, ks.getNumBodies());
      Assert.Equal(RigidBody.getCPtr(other).Handle, RigidBody.getCPtr(ks.getBody(1)).Handle);
      Assert.Null(ks.getBody(2));
      // A header line, then one line per accepted mesh: body index, the counts 3 and 1 for three
      // vertices and one triangle, the RGBA color and the name.
      Assert.Equal(new[] { "keyshot text", "mesh 0 3 1 1 0.5 0 1 red", "mesh 1 3 1 1 0.5 0 1 red", "mesh 0 3 1 1 0.5 0 1 red" }, File.ReadAllLines(file));
      var binary = new KeyshotExporter(true);
      // Opening the same file in binary mode replaces its contents with the binary header.
      Assert.True(binary.open(file));
      Assert.Equal(new[] { "keyshot binary" }, File.ReadAllLines(file));
      new Journal(journal).createNewSession("s");
      // Connecting works only for a session that exists in the journal folder.
      Assert.True(ks.connectToJournal(journal, "s"));
      Assert.False(ks.connectToJournal(journal, "t"));

      Raises("path", () => ks.open(null));
      Raises("body", () => add(null, triangle));
      Raises("projectionMatrix", () => ks.setCamera(null));
      Raises("journalPath", () => ks.connectToJournal(null, "s"));
      ks.Dispose();
      binary.Dispose();
    });
  }

}
