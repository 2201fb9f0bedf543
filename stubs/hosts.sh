# Sourced by ./run, ./test and .ci/run: starts the stand-ins for what Windows gave the programs.
# Display: Xvfb when there is no DISPLAY. Printers: cupsd with the CUPS-PDF queue PDF as default.
# Paths: MONO_IOMAP=all lets the code's backslash paths stand. Time zones: TZDIR holds the Windows ids.
export MONO_IOMAP=all

start_display() {
    if [ -z "${DISPLAY:-}" ]; then
        export DISPLAY=:99
        # Only a running Xvfb on :99 counts (one started with -displayfd writes no lock; a stale socket or lock may
        # be left by a server that is gone); Xvfb writes 99 to fd 3 once it is ready.
        if ! pgrep -f 'Xvfb :99( |$)' >/dev/null; then
            local ready; ready="$(mktemp)"
            Xvfb :99 -displayfd 3 -screen 0 1280x1024x24 -nolisten tcp 3>"$ready" >/dev/null 2>&1 &
            for _ in $(seq 1 50); do [ -s "$ready" ] && break; sleep 0.2; done
        fi
    fi
}

start_printer() {
    if ! lpstat -r 2>/dev/null | grep -q "is running"; then
        /usr/sbin/cupsd
        for _ in $(seq 1 20); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.5; done
    fi
    if ! lpstat -p PDF >/dev/null 2>&1; then
        lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
    fi
    lpadmin -d PDF >/dev/null
}

# The seven Windows time-zone ids the code names, as links to the IANA zones.
make_timezones() {
    export TZDIR="${HOME}/.tzdata"
    mkdir -p "$TZDIR"
    cp -rsn /usr/share/zoneinfo/. "$TZDIR/" 2>/dev/null || true
    while IFS='=' read -r id zone; do
        ln -sfn "/usr/share/zoneinfo/$zone" "$TZDIR/$id"
    done <<'ZONES'
Central Standard Time=America/Chicago
Atlantic Standard Time=America/Halifax
Eastern Standard Time=America/New_York
Mountain Standard Time=America/Denver
Pacific Standard Time=America/Los_Angeles
Alaskan Standard Time=America/Anchorage
Hawaiian Standard Time=Pacific/Honolulu
ZONES
}

start_hosts() {
    start_display
    start_printer
    make_timezones
}
