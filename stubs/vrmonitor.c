/* Stand-in for SteamVR's monitor (SteamVR\tools\bin\win32\vrmonitor.exe), a host program that is
 * not here. 003_PelroTra starts, finds and kills it by the process name "vrmonitor"; this one only
 * stays running until it is killed. */
#include <unistd.h>

int main(void)
{
    for (;;)
        pause();
}
