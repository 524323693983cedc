/* Stand-in for the maker's native EddisonLib.
 * Nyrla: the photo and video upload library. The web service is a folder, NYRLA_ROOT/address
 * (NYRLA_ROOT defaults to "nyrla" in the working directory); an upload is written into a new file
 * there, a chunk each update, straight from the caller's pinned buffer.
 * Wmv: the WMV encoder is not rebuilt; it only keeps whether it is recording and for how long. */
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <sys/stat.h>

enum NyrlaReturnValue { Success, Failure, ConnectionFailed, AlreadyInitialised, Uninitialised,
    UploadInProgress, OutOfMemory, NoUpload };
enum NyrlaEnumClientErrorCode { ErrorSuccess, ErrorCanceled, ErrorConnectionFailed, ErrorFetchingDataFailed,
    ErrorUploadChunkFailed };

#define CHUNK_BYTES 4096

static int s_initialised, s_connected, s_sequence, s_lastError;
static char s_folder[4096], s_path[4200];
static const unsigned char *s_data;
static int s_size, s_sent, s_isPhoto, s_canShare, s_player;
static FILE *s_file;

/* Makes the folder and its missing parents. */
static int make_folder(char *path)
{
    for (char *p = path + 1; *p; ++p) {
        if (*p != '/') continue;
        *p = '\0';
        int failed = mkdir(path, 0777) != 0 && errno != EEXIST;
        *p = '/';
        if (failed) return -1;
    }
    return mkdir(path, 0777) == 0 || errno == EEXIST ? 0 : -1;
}

int NyrlaInitialise(int secureServer, const char *address, int score)
{
    if (s_initialised) return AlreadyInitialised;
    s_initialised = 1;
    const char *root = getenv("NYRLA_ROOT");
    snprintf(s_folder, sizeof s_folder, "%s/%s", root && *root ? root : "nyrla", address);
    s_connected = make_folder(s_folder) == 0;
    if (s_connected) return Success;
    s_lastError = ErrorConnectionFailed;
    return ConnectionFailed;
}

int NyrlaCancelUpload(void)
{
    if (!s_data) return NoUpload;
    if (s_file) {
        fclose(s_file);
        s_file = NULL;
        remove(s_path);
    }
    s_data = NULL;
    s_size = s_sent = 0;
    s_lastError = ErrorCanceled;
    return Success;
}

int NyrlaTerminate(void)
{
    NyrlaCancelUpload();
    return Success;
}

int NyrlaSetDataForUpload(const unsigned char *bytes, int numBytes, int isPhoto, int canShareWithFriends,
    int playerIndex)
{
    if (!s_initialised) return Uninitialised;
    if (s_data) return UploadInProgress;
    if (!s_connected) return Success;
    s_data = bytes;
    s_size = numBytes;
    s_sent = 0;
    s_isPhoto = isPhoto;
    s_canShare = canShareWithFriends;
    s_player = playerIndex;
    return Success;
}

/* Opens a new file, named for the next free sequence number, the player and the friends choice. */
static FILE *open_upload_file(void)
{
    FILE *file;
    do {
        snprintf(s_path, sizeof s_path, "%s/%04d-player%d-%s.%s", s_folder, ++s_sequence, s_player,
            s_canShare ? "friends" : "private", s_isPhoto ? "jpg" : "wmv");
        file = fopen(s_path, "wbx");
    } while (!file && errno == EEXIST);
    return file;
}

int NyrlaUpdate(float timeDelta)
{
    if (!s_initialised) return Uninitialised;
    if (!s_data) return Success;
    if (!s_file) s_file = open_upload_file();
    int chunk = s_size - s_sent < CHUNK_BYTES ? s_size - s_sent : CHUNK_BYTES;
    if (!s_file || fwrite(s_data + s_sent, 1, chunk, s_file) != (size_t)chunk || fflush(s_file) != 0) {
        NyrlaCancelUpload();
        s_lastError = ErrorUploadChunkFailed;
        return Failure;
    }
    s_sent += chunk;
    if (s_sent == s_size) {
        fclose(s_file);
        s_file = NULL;
        s_data = NULL;
    }
    return Success;
}

int NyrlaGetPercentageUploadComplete(void)
{
    return s_size ? (int)(100LL * s_sent / s_size) : 0;
}

int NyrlaGetLastErrorCode(void)
{
    return s_lastError;
}

static int s_recording;
static unsigned s_recordingSeconds;

unsigned WmvStartRecording(unsigned lengthInSeconds)
{
    s_recording = 1;
    s_recordingSeconds = lengthInSeconds;
    return 0;
}

unsigned WmvStopRecording(void)
{
    s_recording = 0;
    return 0;
}
