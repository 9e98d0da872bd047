/* Stand-in for Windows' user32.dll, built as libuser32.so so that Mono finds it off Windows.
   Only SetProcessDPIAware, which Program.Main calls, is here: there is no DPI scaling to turn
   off, so it reports success (TRUE) as Windows does. */
int SetProcessDPIAware(void)
{
    return 1;
}
