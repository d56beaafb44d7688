using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;
using static Xunit.Assert;
using agx;
using agxIO;
using agxSDK;
using static agxDotNet.Tests.FileTestFolder;

namespace agxDotNet.Tests;

static class FileTestFolder {
  public static void Run(Action<string> test) {
    string dir = Directory.CreateTempSubdirectory().FullName;
    try { test(dir); } finally { Directory.Delete(dir, true); }
  }

  public static string In(params string[] parts) => Path.Combine(parts);
  public static void Raises(string paramName, Action call) => Equal(paramName, Throws<ArgumentNullException>(call).ParamName);
}

public class JournalTests {
  static IntPtr H(SWIGTYPE_p_agxData__JournalArchive__Session s) => SWIGTYPE_p_agxData__JournalArchive__Session.getCPtr(s).Handle;

  [Fact]
  public void SessionsAreFoldersOfTheArchiveAndAttachingSetsTheMode() => Run(dir => {
    string path = In(dir, "archive");
    var j = new Journal(path, Journal.ArchiveFormat.CUSTOM);
    Equal(new object[] { path, "archive", Journal.ArchiveFormat.CUSTOM }, new object[] { j.getDiskPath(), j.getName(), j.getArchiveFormat() });
    NotNull(j.getFileJournal());
    Null(new Journal().getFileJournal());
    False(Journal.findNewestSession(path, null, null));
    var a = j.createNewSession("a");
    Null(j.createNewSession("a"));
    NotNull(j.createNewSession());
    NotNull(new Journal(path).getSession("session1"));
    Equal(H(a), H(j.setCurrentSession("a")));
    j.saveScene();
    True(File.Exists(In(path, "a", "scene")));
    False(j.renameCurrentSession("session1"));
    True(j.renameCurrentSession("b"));
    Equal(H(a), H(j.getSession("b")));
    Null(j.getSession("a"));
    True(j.removeSession("b"));
    False(j.removeSession("b"));
    Null(j.getCurrentSession());
    False(j.renameCurrentSession("c"));
    True(Journal.findNewestSession(path, null, null));
    Journal.convert(In(dir, "copy"), path, default);
    True(Directory.Exists(In(dir, "copy", "session1")));

    var sim = new Simulation();
    Equal(Journal.Mode.INVALID, j.getMode());
    j.attach(sim, Journal.Mode.RECORD);
    NotNull(j.getFileWriter());
    NotNull(j.getTrack());
    j.setMode(Journal.Mode.PLAYBACK);
    NotNull(j.getFileReader());
    Null(j.getSimulationWriter());
    False(j.jumpToFrame(0));
    True(j.sanityCheck(sim, a));
    False(j.sanityCheck(null, a));
    j.detach();
    Equal(Journal.Mode.INVALID, j.getMode());
    Null(j.getTrack());

    var body = new RigidBody();
    j.addDataBinding(body);
    True(j.removeDataBinding(body));
    False(j.removeDataBinding(body));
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
    Throws<ApplicationException>(() => Journal.convert(dir, In(dir, "missing"), default));
    Throws<ApplicationException>(() => j.loadConfiguration(In(dir, "missing")));
    j.Dispose();
  });
}

public class FilePathContainerTests {
  const string Variable = "AGXDOTNET_FILETESTS_PATH";
  [DllImport("libc")] static extern int setenv(string name, string value, int overwrite);
  [DllImport("libc")] static extern int unsetenv(string name);

  [Fact]
  public void FindTakesTheFirstListedFolderThatHoldsTheFile() => Run(dir => {
    string a = Directory.CreateDirectory(In(dir, "a")).FullName, b = Directory.CreateDirectory(In(dir, "b")).FullName;
    foreach (string file in new[] { In(a, "both"), In(b, "both"), In(b, "onlyB") })
      File.WriteAllText(file, "");
    var paths = new FilePathContainer();
    paths.setFilePathList(a + "::" + b);
    Equal(In(a, "both"), paths.find("both"));
    Equal(In(b, "onlyB"), paths.find(In(b, "onlyB")));
    paths.pushfrontPath(b);
    Equal(In(b, "both"), paths.find("both"));
    paths.removeFilePath(b);
    Equal("", paths.find("onlyB"));
    paths.setFilePath(b);
    paths.setFilePathList(a, false, ";");
    Equal(In(b, "both"), paths.find("both"));
    paths.clear();
    Equal("", paths.find("both"));
    setenv(Variable, b + ":" + a, 1);
    try {
      Equal(In(b, "both"), new FilePathContainer(Variable).find("both"));
      True(paths.setFromEnvironmentVariable(Variable));
    } finally {
      unsetenv(Variable);
    }
    False(paths.setFromEnvironmentVariable(Variable));
    Equal(In(b, "both"), paths.find("both"));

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
    Func<RigidBody, UInt32Vector, bool> add = (b, indices) => ks.addMesh(b, vertices, indices, new Vec3StdVector(), new Vec2StdVector(), new AffineMatrix4x4(), new Vec4(1, 0.5, 0, 1), "red");
    False(add(body, triangle));
    False(ks.open(dir));
    True(ks.open(file));
    True(add(body, triangle));
    False(add(body, single));
    True(add(other, triangle));
    True(add(body, triangle));
    Equal(2u, ks.getNumBodies());
    Equal(RigidBody.getCPtr(other).Handle, RigidBody.getCPtr(ks.getBody(1)).Handle);
    Null(ks.getBody(2));
    Equal(new[] { "keyshot text", "mesh 0 3 1 1 0.5 0 1 red", "mesh 1 3 1 1 0.5 0 1 red", "mesh 0 3 1 1 0.5 0 1 red" }, File.ReadAllLines(file));
    var binary = new KeyshotExporter(true);
    True(binary.open(file));
    Equal(new[] { "keyshot binary" }, File.ReadAllLines(file));
    new Journal(journal).createNewSession("s");
    True(ks.connectToJournal(journal, "s"));
    False(ks.connectToJournal(journal, "t"));

    Raises("path", () => ks.open(null));
    Raises("body", () => add(null, triangle));
    Raises("projectionMatrix", () => ks.setCamera(null));
    Raises("journalPath", () => ks.connectToJournal(null, "s"));
    ks.Dispose();
    binary.Dispose();
  });
}
