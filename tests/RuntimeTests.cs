/*
 * Tests the byte allocator, the configuration singleton, thread registration and per-thread data,
 * the job timeline and logging, timers and timing reports. Several tests change process-wide
 * static settings and restore the saved values in finally so other tests see them unchanged.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;
using agx;
using static agx.Thread;

namespace agxDotNet.Tests {

  public class ByteAllocatorTests {

    [Fact]
    public void AllocatorsCopyNamesAndFillAlignedMemory() {
      ByteAllocator a = new ByteAllocator("a"), b = new ByteAllocator(), c = new ByteAllocator("c");
      // A default allocator has an empty name, and the copy constructor copies the name.
      Assert.Equal(new[] { "", "a" }, new[] { b.getName(), new ByteAllocator(a).getName() });
      // Assign returns the target allocator itself.
      Assert.Equal(ByteAllocator.getCPtr(b).Handle, ByteAllocator.getCPtr(b.Assign(a)).Handle);
      a.swap(c);
      // swap exchanges names between a and c; b keeps the "a" it was assigned before the swap.
      Assert.Equal(new[] { "a", "c", "a" }, new[] { b.getName(), a.getName(), c.getName() });
      Assert.Throws<ArgumentNullException>("other", () => new ByteAllocator((ByteAllocator)null));
      Assert.Throws<ArgumentNullException>("other", () => a.Assign(null));
      Assert.Throws<ArgumentNullException>("other", () => a.swap(null));

      // The flag is static, so it is saved here and restored in finally.
      bool flag = ByteAllocator.initMemoryFlag;
      // Multiplying by 0x100000001 repeats a 32-bit pattern in both halves of a 64-bit word, as 7
      // becomes 0x700000007, matching how the first eight filled bytes read back.
      ulong filled = ByteAllocator.allocatedMemoryPattern * 0x100000001ul;
      try {
        ByteAllocator.initMemoryFlag = true;
        IntPtr aligned = a.allocateBytes(8, 64), standalone = ByteAllocator.standaloneAllocateBytes(8);
        ByteAllocator.initMemoryFlag = false;
        IntPtr plain = a.allocateBytes(8);
        ByteAllocator.initMemory(plain, 8, 7);
        // Every remainder must be zero: 64-byte alignment where requested, 16 otherwise.
        Assert.Equal(0, aligned % 64 + standalone % 16 + plain % 16);
        Assert.Equal(new[] { filled, filled, 0x700000007ul }, new[] { aligned, standalone, plain }.Select(p => (ulong)Marshal.ReadInt64(p)));
        // Each block goes back through the call matching how it was obtained.
        a.deallocateBytes(aligned, 8);
        a.deallocateBytes(plain);
        ByteAllocator.standaloneDeallocateTypes(standalone);
      } finally {
        ByteAllocator.initMemoryFlag = flag;
      }
    }

  }

  public class ConfigSingletonTests {

    [Fact]
    public void DefaultConfigurationHandsOutTwoScripts() {
      // Before loading, both scripts are null pointers, so this assertion depends on no earlier
      // code having loaded a configuration in this process.
      Assert.Equal(new IntPtr[2], Scripts());
      ConfigSingleton.loadDefaultConfiguration();
      IntPtr[] scripts = Scripts();
      // Repeated calls return the same two scripts, neither null and not equal to each other.
      Assert.Equal(scripts, Scripts());
      Assert.DoesNotContain(IntPtr.Zero, scripts);
      Assert.NotEqual(scripts[0], scripts[1]);
      Assert.Throws<MethodAccessException>(() => new ConfigSingleton().Dispose());
    }

    static IntPtr[] Scripts() => new[] { ConfigSingleton.settings(), ConfigSingleton.cfg() }.Select(s => agxCFG.ConfigScript.getCPtr(s).Handle).ToArray();

  }

  public class ThreadTests {

    [Fact]
    public void ThreadsGetIdsAMainThreadSlotsATimelineAndLogs() {
      // The static logging and timeline switches are saved and put back in finally.
      bool logging = immediateLogging, timeline = getEnableJobTimeline();
      string dir = Directory.CreateTempSubdirectory().FullName;
      try {
        Thread thread = registerAsAgxThread();
        uint id = thread.getId(), other = 0;
        Assert.Equal(id, getThread(id).getId());
        var key = allocatePerThreadStorage();
        writePerThreadStorage(key, 42);
        string description = null;
        // Starts at 1 so that reading 0 proves the other thread read its own empty slot.
        IntPtr slot = 1;
        var os = new System.Threading.Thread(() => {
          // The new OS thread sets up the thread system, gets a higher id and a description ending
          // in "(main)".
          initThreadSystem();
          other = getCurrentThread().getId();
          description = getCurrentThreadDescription();
          slot = readPerThreadStorage(key);
        });
        os.Start();
        os.Join();
        Assert.True(other > id);
        Assert.Equal($"Thread {other} (main)", description);
        Assert.Equal(new nint[] { 0, 42 }, new[] { slot, readPerThreadStorage(key) });
        freePerThreadStorage(key);
        Assert.Throws<ArgumentNullException>("key", () => writePerThreadStorage(null, 0));
        Assert.Throws<ArgumentNullException>("key", () => freePerThreadStorage(null));
        initThreadSystem();
        // On the registered test thread the description has no "(main)" suffix.
        Assert.Equal($"Thread {id}", getCurrentThreadDescription());
        makeCurrentThreadMainThread();
        Assert.True(isMainThread() && getMainThread().getId() == id);

        // A canonical lowercase 8-4-4-4-12 hex UUID.
        Assert.Matches("^[0-9a-f]{8}(-[0-9a-f]{4}){3}-[0-9a-f]{12}$", thread.generateUuid().str());

        setEnableJobTimeline(true);
        ulong before = Timer.getCurrentTick();
        // Ticks sampled before and after the reset bound the dumped start: it lies between 0 and
        // tick minus before.
        resetStartTick();
        ulong tick = Timer.getCurrentTick();
        thread.reportSystemJob(tick, tick + 5, "step");
        string path = dir + "/timeline.txt";
        dumpTimelineLogs(path);
        string line = Assert.Single(File.ReadAllLines(path));
        long start = long.Parse(line.Split(' ')[1]);
        // A line holds thread id, start, end and name; the end is start + 5, matching the reported
        // span.
        Assert.Equal($"{id} {start} {start + 5} step", line);
        Assert.InRange(start, 0, (long)(tick - before));
        flushTimelineLogs();
        dumpTimelineLogs(path);
        // After a flush the dump writes an empty file.
        Assert.Empty(File.ReadAllLines(path));
        Assert.Throws<ArgumentNullException>("path", () => dumpTimelineLogs(null));
        Assert.Throws<ApplicationException>(() => dumpTimelineLogs(dir + "/none/timeline.txt"));

        // log returns the characters written: 5 for "held\n", 4 for "now\n".
        Assert.Equal(5, log("held\n"));
        flushLogs();
        immediateLogging = true;
        Assert.Equal(4, log("now\n"));

        unregisterAsAgxThread();
        // Unregistering removes both the thread and the main thread.
        Assert.Null(getThread(id));
        Assert.Null(getMainThread());
        // Asking for the current thread again gives it a new, higher id; the second unregister
        // must not throw.
        Assert.True(getCurrentThread().getId() > other);
        unregisterAsAgxThread();
      } finally {
        immediateLogging = logging;
        setEnableJobTimeline(timeline);
        Directory.Delete(dir, true);
      }
    }

  }

  public class TimerTests {

    [Fact]
    public void StoppedTimerHoldsItsTimeAndARunningOneAdvances() {
      Timer timer = new Timer();
      // Timer(true) starts running at once; the default one does not.
      Assert.True(new Timer(true).isRunning() && !timer.isRunning());
      timer.start();
      System.Threading.Thread.Sleep(1);
      timer.stop();
      double stopped = timer.getTime();
      System.Threading.Thread.Sleep(1);
      // When stopped, getTime holds, getCurrentTime is 0, and converting the tick count to
      // milliseconds gives getTime.
      Assert.Equal(new[] { stopped, 0, stopped }, new[] { timer.getTime(), timer.getCurrentTime(), Timer.convertToMs(timer.getNumTicks()) });
      timer.start();
      System.Threading.Thread.Sleep(1);
      double current = timer.getCurrentTime();
      // getCurrentTime covers only the running lap, while getTime adds it to the earlier total.
      Assert.True(current > 0 && timer.getTime() >= stopped + current);
      // reset(true) restarts the timer; reset() leaves it stopped with zero ticks.
      timer.reset(true);
      Assert.True(timer.isRunning());
      timer.reset();
      Assert.False(timer.isRunning());
      Assert.Equal(0ul, timer.getNumTicks());
    }

  }

  public class TimingTests {

    [Fact]
    public void TimingValuesHoldWhatIsSetAndReportsHaveSeries() {
      var info = new TimingInfo();
      var governor = new TimeGovernor();
      // Values start at 0 and the time step at 1/60.
      Assert.Equal(new[] { 0, 0, 1.0 / 60 }, new[] { info.current, info.accumulated, governor.getTimeStep() });
      info.current = 1.5;
      info.accumulated = 4.5;
      governor.setTimeStep(0.01);
      Assert.Equal(new[] { 1.5, 4.5, 0.01 }, new[] { info.current, info.accumulated, governor.getTimeStep() });
      Assert.Throws<ArgumentNullException>("clock", () => new TimeGovernor(null));

      // A handle made from a zero pointer and null still accepts reports and hands out three
      // distinct, non-null series that stay the same between calls.
      var handle = new TaskTimingReportHandle(IntPtr.Zero, null);
      handle.report(3, 2, 1);
      handle.reportWallAndOverhead(3, 1);
      handle.reportCostAndAdditionalOverhead(2, 0.5);
      IntPtr[] series = Series(handle);
      Assert.DoesNotContain(IntPtr.Zero, series);
      Assert.Equal(3, series.Distinct().Count());
      Assert.Equal(series, Series(handle));
    }

    /// <summary>
    /// Maps the wall time, compute cost and overhead series to native pointers so they can be
    /// compared.
    /// </summary>
    static IntPtr[] Series(TaskTimingReportHandle h) => new[] { h.getWallTime(), h.getComputeCost(), h.getOverhead() }.Select(s => SWIGTYPE_p_agx__Statistics__DataT_double_t.getCPtr(s).Handle).ToArray();

  }

}
