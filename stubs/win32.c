/*
 * Stand-in for the Windows API that WiPS calls through P/Invoke, for running under Mono where
 * there is no kernel32, shell32 or user32. src/App.config (wips.exe.config) maps "kernel32",
 * "kernel32.dll", "shell32.dll" and "user32.dll" to this library, which the build compiles with gcc.
 *
 * FindFirstFile, FindNextFile and FindClose list the names of a folder that match a pattern, as
 * the Win32 calls do (case-insensitive), in the ANSI layout of WIN32_FIND_DATA: Mono marshals
 * CharSet.Auto strings as UTF-8 on Unix. Mono reads Marshal.GetLastWin32Error from errno, so
 * errno carries the Win32 error codes. ExtractIcon answers "no icon": there is no icon to
 * extract from Windows executables here, and DestroyIcon has none to free.
 */
#define _GNU_SOURCE
#include <dirent.h>
#include <errno.h>
#include <fnmatch.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

#define ERROR_FILE_NOT_FOUND 2
#define ERROR_ACCESS_DENIED 5
#define ERROR_NO_MORE_FILES 18

#define FILE_ATTRIBUTE_HIDDEN 0x02
#define FILE_ATTRIBUTE_DIRECTORY 0x10
#define FILE_ATTRIBUTE_NORMAL 0x80

#define INVALID_HANDLE_VALUE ((void *)(intptr_t)-1)

typedef struct {
    uint32_t dwLowDateTime;
    uint32_t dwHighDateTime;
} FILETIME;

typedef struct {
    uint32_t dwFileAttributes;
    FILETIME ftCreationTime;
    FILETIME ftLastAccessTime;
    FILETIME ftLastWriteTime;
    uint32_t nFileSizeHigh;
    uint32_t nFileSizeLow;
    uint32_t dwReserved0;
    uint32_t dwReserved1;
    char cFileName[260];
    char cAlternateFileName[14];
} WIN32_FIND_DATA;

typedef struct {
    DIR *dir;
    int dir_fd;
    char pattern[260];
} FIND;

/* Fills the find data with the next name of the folder that matches; 0 when none is left. */
static int next_match(FIND *find, WIN32_FIND_DATA *data)
{
    struct dirent *entry;
    struct stat info;

    while ((entry = readdir(find->dir)) != NULL) {
        if (fnmatch(find->pattern, entry->d_name, FNM_CASEFOLD) != 0) {
            continue;
        }
        memset(data, 0, sizeof(*data));
        data->dwFileAttributes = FILE_ATTRIBUTE_NORMAL;
        if (fstatat(find->dir_fd, entry->d_name, &info, 0) == 0) {
            if (S_ISDIR(info.st_mode)) {
                data->dwFileAttributes = FILE_ATTRIBUTE_DIRECTORY;
            }
        }
        if (entry->d_name[0] == '.') {
            data->dwFileAttributes |= FILE_ATTRIBUTE_HIDDEN;
        }
        strncpy(data->cFileName, entry->d_name, sizeof(data->cFileName) - 1);
        return 1;
    }
    return 0;
}

/* lpFileName is a folder, a slash and a pattern for the names in it, such as *note*. */
void *FindFirstFile(const char *lpFileName, WIN32_FIND_DATA *lpFindFileData)
{
    const char *slash = strrchr(lpFileName, '/');
    char folder[4096];
    FIND *find;
    int error;

    if (slash == NULL) {
        strcpy(folder, ".");
        slash = lpFileName - 1;
    } else if (slash == lpFileName) {
        strcpy(folder, "/");
    } else if ((size_t)(slash - lpFileName) < sizeof(folder)) {
        memcpy(folder, lpFileName, slash - lpFileName);
        folder[slash - lpFileName] = '\0';
    } else {
        errno = ERROR_FILE_NOT_FOUND;
        return INVALID_HANDLE_VALUE;
    }

    find = calloc(1, sizeof(FIND));
    find->dir = opendir(folder);
    if (find->dir == NULL) {
        error = errno == EACCES ? ERROR_ACCESS_DENIED : ERROR_FILE_NOT_FOUND;
        free(find);
        errno = error;
        return INVALID_HANDLE_VALUE;
    }
    find->dir_fd = dirfd(find->dir);
    strncpy(find->pattern, slash + 1, sizeof(find->pattern) - 1);

    if (!next_match(find, lpFindFileData)) {
        closedir(find->dir);
        free(find);
        errno = ERROR_FILE_NOT_FOUND;
        return INVALID_HANDLE_VALUE;
    }
    return find;
}

int FindNextFile(void *hFindFile, WIN32_FIND_DATA *lpFindFileData)
{
    if (!next_match((FIND *)hFindFile, lpFindFileData)) {
        errno = ERROR_NO_MORE_FILES;
        return 0;
    }
    return 1;
}

int FindClose(void *hFindFile)
{
    FIND *find = (FIND *)hFindFile;

    closedir(find->dir);
    free(find);
    return 1;
}

void *ExtractIcon(void *hInst, const char *lpszExeFileName, uint32_t nIconIndex)
{
    return NULL;
}

/* No icon is ever handed out, so there is nothing to destroy. */
int DestroyIcon(void *hIcon)
{
    return 1;
}
