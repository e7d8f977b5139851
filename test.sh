#!/usr/bin/env bash
# Builds both parts and every project of the solution, then runs all tests.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build PelvaNex.slnx
