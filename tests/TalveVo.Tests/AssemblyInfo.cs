// Windows Forms under Mono (libgdiplus) is not safe with forms and their timers on several test threads at
// once, so the test collections run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
