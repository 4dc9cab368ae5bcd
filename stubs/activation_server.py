#!/usr/bin/env python3
"""Stand-in for the activation server that ZnServer's MyServerJh.IsServerJh asks.
It is not that server: it reads the one line it is sent (the machine's name) and always
refuses, whatever it is sent. Usage: python3 stubs/activation_server.py [port], port 18600
by default, as in ZnServer's App.config."""
import socket
import sys

port = int(sys.argv[1]) if len(sys.argv) > 1 else 18600
with socket.create_server(("localhost", port)) as server:
    while True:
        conn, _ = server.accept()
        with conn:
            name = conn.makefile("r", encoding="utf-8").readline().strip()
            conn.sendall(b"no\n")
            print("refused", name, flush=True)
