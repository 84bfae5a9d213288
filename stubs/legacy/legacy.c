/* Stand-in for the legacy native DLL (legacy.dll): only the two functions that
   005_CSUseLegacyDLL and 006_part import. Built with gcc into liblegacy.so. */
#include <stdio.h>

typedef struct {
    short wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds;
} SYSTEMTIME;

double Add(double num1, double num2)
{
    return num1 + num2;
}

/* Appends "YYYY-MM-DD hh:mm:ss.mmm message" to legacy.log in the current directory. */
int Log(const char *message, const SYSTEMTIME *time)
{
    FILE *log = fopen("legacy.log", "a");
    if (log == NULL)
        return 0;
    fprintf(log, "%04d-%02d-%02d %02d:%02d:%02d.%03d %s\n", time->wYear, time->wMonth, time->wDay,
            time->wHour, time->wMinute, time->wSecond, time->wMilliseconds, message);
    fclose(log);
    return 1;
}
