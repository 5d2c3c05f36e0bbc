/* Stand-in for the Windows hot-key calls of USER32.DLL, which Mono loads as libUSER32.DLL.so.
   There is no global hot key outside Windows: both calls only answer success. */
int RegisterHotKey(void *hWnd, int id, int fsModifiers, int vk)
{
    return 1;
}

int UnregisterHotKey(void *hWnd, int id)
{
    return 1;
}
